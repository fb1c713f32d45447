using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_029_001_JPushSwitchLoad
    {
        /// <summary>
        /// Creates GC2GS_029_001_JPushSwitchLoad
        /// </summary>
        public static GC2GS.p029_JPushOp.GC2GS_029_001_JPushSwitchLoad make_029_001_JPushSwitchLoad()
        {
            GC2GS.p029_JPushOp.GC2GS_029_001_JPushSwitchLoad _mes = new GC2GS.p029_JPushOp.GC2GS_029_001_JPushSwitchLoad();
            return _mes;
        }
    }
}
