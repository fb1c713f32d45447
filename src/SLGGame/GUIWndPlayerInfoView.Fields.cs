// The window's own fields that its methods use (the other half of GUIWndPlayerInfoView).
namespace SLGGame
{
    public partial class GUIWndPlayerInfoView
    {
        private WCGGuiWndSprite _m_vVip;
        private WCGGuiWndSprite _m_wSprite;
    }
}
