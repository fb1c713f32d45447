using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_024_001_TaskList
    {
        /// <summary>
        /// Creates GC2GS_024_001_TaskList
        /// </summary>
        public static GC2GS.p024_TaskOp.GC2GS_024_001_TaskList make_024_001_TaskList()
        {
            GC2GS.p024_TaskOp.GC2GS_024_001_TaskList _mes = new GC2GS.p024_TaskOp.GC2GS_024_001_TaskList();
            return _mes;
        }
    }
}
