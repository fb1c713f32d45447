using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_016_003_LevelFetch
    {
        /// <summary>
        /// Creates GC2GS_016_003_LevelFetch
        /// </summary>
        public static GC2GS.p016_LevelOp.GC2GS_016_003_LevelFetch make_016_003_LevelFetch(int _type, int _chapterId, int _index)
        {
            GC2GS.p016_LevelOp.GC2GS_016_003_LevelFetch _mes = new GC2GS.p016_LevelOp.GC2GS_016_003_LevelFetch();
            _mes.setType(_type);
            _mes.setChapterId(_chapterId);
            _mes.setIndex(_index);
            return _mes;
        }
    }
}
