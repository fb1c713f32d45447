using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GSWriter_001_005_GetServerTime
    {
        /// <summary>
        /// Creates GC2GS_001_005_GetServerTime
        /// </summary>
        public static GC2GS.p001_BasicOp.GC2GS_001_005_GetServerTime make_001_005_GetServerTime()
        {
            GC2GS.p001_BasicOp.GC2GS_001_005_GetServerTime _mes = new GC2GS.p001_BasicOp.GC2GS_001_005_GetServerTime();
            return _mes;
        }
    }
}
