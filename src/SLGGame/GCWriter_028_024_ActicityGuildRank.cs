using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_028_024_ActicityGuildRank
    {
        /// <summary>
        /// Creates GC2GS_028_024_ActicityGuildRank
        /// </summary>
        public static GC2GS.p028_ActivityOp.GC2GS_028_024_ActicityGuildRank make_028_024_ActicityGuildRank(int _activityId)
        {
            GC2GS.p028_ActivityOp.GC2GS_028_024_ActicityGuildRank _mes = new GC2GS.p028_ActivityOp.GC2GS_028_024_ActicityGuildRank();
            _mes.setActivityId(_activityId);
            return _mes;
        }
    }
}
