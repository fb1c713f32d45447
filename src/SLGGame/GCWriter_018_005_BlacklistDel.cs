using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_018_005_BlacklistDel
    {
        /// <summary>
        /// Creates GC2GS_018_005_BlacklistDel
        /// </summary>
        public static GC2GS.p018_ChatOp.GC2GS_018_005_BlacklistDel make_018_005_BlacklistDel(long _uid)
        {
            GC2GS.p018_ChatOp.GC2GS_018_005_BlacklistDel _mes = new GC2GS.p018_ChatOp.GC2GS_018_005_BlacklistDel();
            _mes.setUid(_uid);
            return _mes;
        }
    }
}
