// The window's own fields that its methods use (the other half of GUIWndLeaderBoardInfo).
namespace SLGGame
{
    public partial class GUIWndLeaderBoardInfo
    {
        private WCGGuiWndSprite _m_sIcon;
        private GUIWndSubGuildFlag _m_wFlag;
        /// <summary> whether the popup shows a player or a guild, and its id (a guild id for a guild) </summary>
        private bool _m_vIsPlayer;
        private long _m_vUid;
        private PlayerBaseInfo _m_vPlayerBaseInfo;
        private GuildInfo _m_vGuildInfo;
    }
}
