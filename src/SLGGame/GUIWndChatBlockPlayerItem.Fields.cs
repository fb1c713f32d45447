// The window's own fields that its methods use (the other half of GUIWndChatBlockPlayerItem).
namespace SLGGame
{
    public partial class GUIWndChatBlockPlayerItem
    {
        private WCGGuiWndSprite _m_sIcon;
        private WCGGuiWndSprite _m_vVip;
        /// <summary> the blocked player of the row </summary>
        private long _m_vBlockPlayerId;
    }
}
