using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_031_004_SpeedUpSpy
    {
        /// <summary>
        /// Creates GC2GS_031_004_SpeedUpSpy
        /// </summary>
        public static GC2GS.p031_SpyOp.GC2GS_031_004_SpeedUpSpy make_031_004_SpeedUpSpy(long _id)
        {
            GC2GS.p031_SpyOp.GC2GS_031_004_SpeedUpSpy _mes = new GC2GS.p031_SpyOp.GC2GS_031_004_SpeedUpSpy();
            _mes.setId(_id);
            return _mes;
        }
    }
}
