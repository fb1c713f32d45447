// The window's own fields that its methods use (the other half of GUIWndBackpackItem).
namespace SLGGame
{
    public partial class GUIWndBackpackItem
    {
        private WCGGuiWndSprite _m_wIconQuality;
    }
}
