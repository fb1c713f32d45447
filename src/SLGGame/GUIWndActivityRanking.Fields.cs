using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndActivityRanking
    {
        /// <summary> the ranks the board lists; a rank past it shows as not on the list </summary>
        private const int Max_RANK_NUM = 100;
        /// <summary> the player's rank and points (OpenWnd), and the rewards of the ranks </summary>
        private int rank;
        private int score;
        private List<int> refRankRewardIdList;
        /// <summary> the players of the board, in rank order </summary>
        private List<LeaderBoardPlayerInfo> rankList;
        private List<GUIWndSubActivityLeaderBoardItem> _m_lItemWndList;
        private GUIWndActivityRankingGrid wndRankingGrid;
    }
}
