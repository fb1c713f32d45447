using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_009_003_BookmarkUpdate
    {
        /// <summary>
        /// Creates GC2GS_009_003_BookmarkUpdate
        /// </summary>
        public static GC2GS.p009_BookmarkOp.GC2GS_009_003_BookmarkUpdate make_009_003_BookmarkUpdate(GC2GS.GC2GS_BookmarkInfo _bookmark)
        {
            GC2GS.p009_BookmarkOp.GC2GS_009_003_BookmarkUpdate _mes = new GC2GS.p009_BookmarkOp.GC2GS_009_003_BookmarkUpdate();
            _mes.setBookmark(_bookmark);
            return _mes;
        }
    }
}
