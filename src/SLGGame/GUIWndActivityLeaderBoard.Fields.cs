using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndActivityLeaderBoard
    {
        /// <summary> the rank rewards shown (OpenWnd), one a row </summary>
        private List<int> refRankRewardIdList;
        private List<GUIWndSubActivityLeaderBoardItem> _m_lItemWndList;
    }
}
