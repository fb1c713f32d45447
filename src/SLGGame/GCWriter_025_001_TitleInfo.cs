using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_025_001_TitleInfo
    {
        /// <summary>
        /// Creates GC2GS_025_001_TitleInfo
        /// </summary>
        public static GC2GS.p025_TitleOp.GC2GS_025_001_TitleInfo make_025_001_TitleInfo(int _serverId)
        {
            GC2GS.p025_TitleOp.GC2GS_025_001_TitleInfo _mes = new GC2GS.p025_TitleOp.GC2GS_025_001_TitleInfo();
            _mes.setServerId(_serverId);
            return _mes;
        }
    }
}
