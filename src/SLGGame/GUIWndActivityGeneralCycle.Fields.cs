using System;
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndActivityGeneralCycle
    {
        /// <summary> the ranks the board lists; a rank past it shows as not on the list </summary>
        private const int Max_RANK_NUM = 100;
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the kind of the activity shown; answers for other kinds are ignored </summary>
        private RefData.EnumActivityType activityType;
        /// <summary> the point rewards, one a row </summary>
        private List<GUIWndSubActivityIntegralItem> _m_lItemWndList;
        private DateTime serverTime;
        private int seconds;
    }
}
