using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_013_013_SpotInfo
    {
        /// <summary>
        /// Creates GC2GS_013_013_SpotInfo
        /// </summary>
        public static GC2GS.p013_MainCityOp.GC2GS_013_013_SpotInfo make_013_013_SpotInfo(string _versions, string _info, string _adfrom)
        {
            GC2GS.p013_MainCityOp.GC2GS_013_013_SpotInfo _mes = new GC2GS.p013_MainCityOp.GC2GS_013_013_SpotInfo();
            _mes.setVersions(_versions);
            _mes.setInfo(_info);
            _mes.setAdfrom(_adfrom);
            return _mes;
        }
    }
}
