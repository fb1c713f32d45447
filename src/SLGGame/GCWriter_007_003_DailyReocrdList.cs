using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_007_003_DailyReocrdList
    {
        /// <summary>
        /// Creates GC2GS_007_003_DailyReocrdList
        /// </summary>
        public static GC2GS.p007_OtherOp.GC2GS_007_003_DailyReocrdList make_007_003_DailyReocrdList()
        {
            GC2GS.p007_OtherOp.GC2GS_007_003_DailyReocrdList _mes = new GC2GS.p007_OtherOp.GC2GS_007_003_DailyReocrdList();
            return _mes;
        }
    }
}
