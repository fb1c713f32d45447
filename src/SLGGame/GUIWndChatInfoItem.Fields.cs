// The window's own fields that its methods use (the other half of GUIWndChatInfoItem).
namespace SLGGame
{
    public partial class GUIWndChatInfoItem
    {
        private WCGGuiWndSprite _m_vBoard;
        private WCGGuiWndSprite _m_vPlayer;
        private WCGGuiWndSprite _m_vSprite;
        private WCGGuiWndSprite _m_vVip;
        private GUIWndSubTitleIcon _m_vTitleIcon;
        /// <summary> the message shown, and its text as sent; empty for an emoji </summary>
        private ChatInfo _m_vChatInfo;
        private string _m_vContent;
        /// <summary> whether the translate button shows (not for an emoji or one's own message) </summary>
        private bool _m_vCanTranslate;
    }
}
