using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_042_GuildAbandonOwnCity
    {
        /// <summary>
        /// Creates GC2GS_010_042_GuildAbandonOwnCity
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_042_GuildAbandonOwnCity make_010_042_GuildAbandonOwnCity(long _citySid)
        {
            GC2GS.p010_GuildOp.GC2GS_010_042_GuildAbandonOwnCity _mes = new GC2GS.p010_GuildOp.GC2GS_010_042_GuildAbandonOwnCity();
            _mes.setCitySid(_citySid);
            return _mes;
        }
    }
}
