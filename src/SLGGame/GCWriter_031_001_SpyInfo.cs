using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_031_001_SpyInfo
    {
        /// <summary>
        /// Creates GC2GS_031_001_SpyInfo
        /// </summary>
        public static GC2GS.p031_SpyOp.GC2GS_031_001_SpyInfo make_031_001_SpyInfo()
        {
            GC2GS.p031_SpyOp.GC2GS_031_001_SpyInfo _mes = new GC2GS.p031_SpyOp.GC2GS_031_001_SpyInfo();
            return _mes;
        }
    }
}
