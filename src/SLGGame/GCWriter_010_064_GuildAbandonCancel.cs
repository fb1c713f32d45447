using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_064_GuildAbandonCancel
    {
        /// <summary>
        /// Creates GC2GS_010_064_GuildAbandonCancel
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_064_GuildAbandonCancel make_010_064_GuildAbandonCancel(long _citySid)
        {
            GC2GS.p010_GuildOp.GC2GS_010_064_GuildAbandonCancel _mes = new GC2GS.p010_GuildOp.GC2GS_010_064_GuildAbandonCancel();
            _mes.setCitySid(_citySid);
            return _mes;
        }
    }
}
