using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_018_004_BlacklistAdd
    {
        /// <summary>
        /// Creates GC2GS_018_004_BlacklistAdd
        /// </summary>
        public static GC2GS.p018_ChatOp.GC2GS_018_004_BlacklistAdd make_018_004_BlacklistAdd(long _uid)
        {
            GC2GS.p018_ChatOp.GC2GS_018_004_BlacklistAdd _mes = new GC2GS.p018_ChatOp.GC2GS_018_004_BlacklistAdd();
            _mes.setUid(_uid);
            return _mes;
        }
    }
}
