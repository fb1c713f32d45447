using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_022_005_PubTaskCrystalRefresh
    {
        /// <summary>
        /// Creates GC2GS_022_005_PubTaskCrystalRefresh
        /// </summary>
        public static GC2GS.p022_PubOp.GC2GS_022_005_PubTaskCrystalRefresh make_022_005_PubTaskCrystalRefresh()
        {
            GC2GS.p022_PubOp.GC2GS_022_005_PubTaskCrystalRefresh _mes = new GC2GS.p022_PubOp.GC2GS_022_005_PubTaskCrystalRefresh();
            return _mes;
        }
    }
}
