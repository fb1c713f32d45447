// The window's own fields that its methods use (the other half of GUIWndLeaderBoardDetail).
namespace SLGGame
{
    public partial class GUIWndLeaderBoardDetail
    {
        private WCGGuiWndSprite _m_sIcon;
        private GUIWndSubGuildFlag _m_wGuildFlag;
        /// <summary> the board and the rank shown (0 when not ranked), and whether it is a guild's </summary>
        private LeaderBoardType _m_vRankType;
        private int _m_vRank;
        private bool _m_vIsGuild;
    }
}
