using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_009_004_BookmarkDelete
    {
        /// <summary>
        /// Creates GC2GS_009_004_BookmarkDelete
        /// </summary>
        public static GC2GS.p009_BookmarkOp.GC2GS_009_004_BookmarkDelete make_009_004_BookmarkDelete(long _bId)
        {
            GC2GS.p009_BookmarkOp.GC2GS_009_004_BookmarkDelete _mes = new GC2GS.p009_BookmarkOp.GC2GS_009_004_BookmarkDelete();
            _mes.setBId(_bId);
            return _mes;
        }
    }
}
