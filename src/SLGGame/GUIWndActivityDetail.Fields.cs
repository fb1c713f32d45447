using System;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndActivityDetail
    {
        /// <summary> the player's points, and the point and rank rewards of the activity </summary>
        private int curIngegral;
        private int refActivityRewardId;
        private ActivityRewardDoc reward;
        // the table entry of the activity, by its kind
        private ActivityInfernalDoc refInfernal;
        private ActivitySingleDoc refSingle;
        private DateTime serverTime;
        private int seconds;
    }
}
