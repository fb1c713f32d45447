using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_013_010_UserProsperity
    {
        /// <summary>
        /// Creates GC2GS_013_010_UserProsperity
        /// </summary>
        public static GC2GS.p013_MainCityOp.GC2GS_013_010_UserProsperity make_013_010_UserProsperity(long _uid)
        {
            GC2GS.p013_MainCityOp.GC2GS_013_010_UserProsperity _mes = new GC2GS.p013_MainCityOp.GC2GS_013_010_UserProsperity();
            _mes.setUid(_uid);
            return _mes;
        }
    }
}
