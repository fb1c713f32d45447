// The window's own fields that its methods use (the other half of GUIWndSubMiniReport).
namespace SLGGame
{
    public partial class GUIWndSubMiniReport
    {
        private WCGGuiWndSprite _m_vIcon;
    }
}
