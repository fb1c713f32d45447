using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_016_002_LevelSweep
    {
        /// <summary>
        /// Creates GC2GS_016_002_LevelSweep
        /// </summary>
        public static GC2GS.p016_LevelOp.GC2GS_016_002_LevelSweep make_016_002_LevelSweep(int _refId, int _times)
        {
            GC2GS.p016_LevelOp.GC2GS_016_002_LevelSweep _mes = new GC2GS.p016_LevelOp.GC2GS_016_002_LevelSweep();
            _mes.setRefId(_refId);
            _mes.setTimes(_times);
            return _mes;
        }
    }
}
