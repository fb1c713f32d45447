using System;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndActivityItem
    {
        private WCGGuiWndSprite _m_wIcon;
        /// <summary> the activity the row shows </summary>
        private ActivityGroup data;
        /// <summary> the player's points in the activity </summary>
        private int curIngegral;
        /// <summary> the reward table entry of the activity, whose stages the sliders show </summary>
        private int refActivityRewardId;
        private ActivityRewardDoc reward;
        private DateTime serverTime;
        private int seconds;
    }
}
