using System;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndActivityHuntingCompetition
    {
        /// <summary> the ranks the board lists; a rank past it shows as not on the list </summary>
        private const int Max_RANK_NUM = 100;
        /// <summary> the hunt shown (OpenWnd); its times drive the countdown </summary>
        private ActivityGroup activityData;
        private DateTime serverTime;
        private int seconds;
        /// <summary> the point rewards of the hunt, one a row </summary>
        private List<GUIWndSubActivityIntegralItem> _m_lItemWndList;
        /// <summary> the rank rewards, handed to the leader board </summary>
        private List<int> rewardListId;
    }
}
