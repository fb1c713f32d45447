using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_028_001_ActivitySummaryInfo
    {
        /// <summary>
        /// Creates GC2GS_028_001_ActivitySummaryInfo
        /// </summary>
        public static GC2GS.p028_ActivityOp.GC2GS_028_001_ActivitySummaryInfo make_028_001_ActivitySummaryInfo()
        {
            GC2GS.p028_ActivityOp.GC2GS_028_001_ActivitySummaryInfo _mes = new GC2GS.p028_ActivityOp.GC2GS_028_001_ActivitySummaryInfo();
            return _mes;
        }
    }
}
