// The window's own fields that its methods use (the other half of GUIWndChatInfoItem).
namespace SLGGame
{
    public partial class GUIWndChatInfoItem
    {
        private WCGGuiWndSprite _m_vBoard;
        private WCGGuiWndSprite _m_vPlayer;
        private WCGGuiWndSprite _m_vSprite;
        private WCGGuiWndSprite _m_vVip;
    }
}
