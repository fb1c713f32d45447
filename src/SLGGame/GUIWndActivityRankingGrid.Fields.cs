namespace SLGGame
{
    public partial class GUIWndActivityRankingGrid
    {
        /// <summary> the records shown, one a slot </summary>
        private System.Collections.Generic.List<LeaderBoardPlayerInfo> _m_lRankList;
        /// <summary> the player's own rank, highlighted in its slot </summary>
        private int myRank;
    }
}
