/*
 * Builds three request messages in the 028 activity group, each a new object that carries one
 * integer and is returned for the caller to send. The methods share no state, so they can be
 * called in any order and repeatedly.
 */
using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_028_008_ActicityRank
    {
        /// <summary>
        /// Creates GC2GS_028_008_ActicityRank
        /// </summary>
        public static GC2GS.p028_ActivityOp.GC2GS_028_008_ActicityRank make_028_008_ActicityRank(int _activityId)
        {
            GC2GS.p028_ActivityOp.GC2GS_028_008_ActicityRank _mes = new GC2GS.p028_ActivityOp.GC2GS_028_008_ActicityRank();
            // The id is copied in as given, with no range check here, so zero or a negative value
            // reaches the message unchanged.
            _mes.setActivityId(_activityId);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_028_012_ActicityOnlineTotalReward
        /// </summary>
        public static GC2GS.p028_ActivityOp.GC2GS_028_012_ActicityOnlineTotalReward make_028_012_ActicityOnlineTotalReward(int _rewardIdx)
        {
            GC2GS.p028_ActivityOp.GC2GS_028_012_ActicityOnlineTotalReward _mes = new GC2GS.p028_ActivityOp.GC2GS_028_012_ActicityOnlineTotalReward();
            // The reward index is likewise passed through unchecked, just like the id above.
            _mes.setRewardIdx(_rewardIdx);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_028_013_ActicityDayLoginReward
        /// </summary>
        public static GC2GS.p028_ActivityOp.GC2GS_028_013_ActicityDayLoginReward make_028_013_ActicityDayLoginReward(int _dayIndex)
        {
            GC2GS.p028_ActivityOp.GC2GS_028_013_ActicityDayLoginReward _mes = new GC2GS.p028_ActivityOp.GC2GS_028_013_ActicityDayLoginReward();
            // Because every call builds its own message, a later call never carries over an
            // earlier call's day index.
            _mes.setDayIndex(_dayIndex);
            return _mes;
        }
    }
}
