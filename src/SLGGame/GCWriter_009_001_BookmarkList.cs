using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_009_001_BookmarkList
    {
        /// <summary>
        /// Creates GC2GS_009_001_BookmarkList
        /// </summary>
        public static GC2GS.p009_BookmarkOp.GC2GS_009_001_BookmarkList make_009_001_BookmarkList()
        {
            GC2GS.p009_BookmarkOp.GC2GS_009_001_BookmarkList _mes = new GC2GS.p009_BookmarkOp.GC2GS_009_001_BookmarkList();
            return _mes;
        }
    }
}
