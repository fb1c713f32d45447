// The window's own fields that its methods use (the other half of GUIWndLeaderBoard).
namespace SLGGame
{
    using System.Collections.Generic;

    public partial class GUIWndLeaderBoard
    {
        private List<LeaderBoardGuildInfo> _m_lGuildList;
        private List<LeaderBoardPlayerInfo> _m_lPlayList;
        private GUIWndLeaderBoardGrid _m_wGUIWndLeaderBoardGrid;
        private GUIWndLeaderBoardDetail _m_wLeaderBoardDetail;
        /// <summary> the board picked (CurToggle) and the rank the detail shows (CurRank) </summary>
        private RankSystemType _m_vCurToggle;
        private int _m_vCurRank;
    }
}
