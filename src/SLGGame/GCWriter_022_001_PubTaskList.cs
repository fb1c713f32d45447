using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_022_001_PubTaskList
    {
        /// <summary>
        /// Creates GC2GS_022_001_PubTaskList
        /// </summary>
        public static GC2GS.p022_PubOp.GC2GS_022_001_PubTaskList make_022_001_PubTaskList()
        {
            GC2GS.p022_PubOp.GC2GS_022_001_PubTaskList _mes = new GC2GS.p022_PubOp.GC2GS_022_001_PubTaskList();
            return _mes;
        }
    }
}
