// The window's own fields that its methods use (the other half of GUIWndSubSpiedOnRecord).
namespace SLGGame
{
    public partial class GUIWndSubSpiedOnRecord
    {
        private WCGGuiWndSprite _m_sIcon;
    }
}
