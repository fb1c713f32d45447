using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_083_QueryGuildGiftInfo
    {
        /// <summary>
        /// Creates GC2GS_010_083_QueryGuildGiftInfo
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_083_QueryGuildGiftInfo make_010_083_QueryGuildGiftInfo()
        {
            GC2GS.p010_GuildOp.GC2GS_010_083_QueryGuildGiftInfo _mes = new GC2GS.p010_GuildOp.GC2GS_010_083_QueryGuildGiftInfo();
            return _mes;
        }
    }
}
