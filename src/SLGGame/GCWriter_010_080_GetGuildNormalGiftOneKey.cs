using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_080_GetGuildNormalGiftOneKey
    {
        /// <summary>
        /// Creates GC2GS_010_080_GetGuildNormalGiftOneKey
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_080_GetGuildNormalGiftOneKey make_010_080_GetGuildNormalGiftOneKey()
        {
            GC2GS.p010_GuildOp.GC2GS_010_080_GetGuildNormalGiftOneKey _mes = new GC2GS.p010_GuildOp.GC2GS_010_080_GetGuildNormalGiftOneKey();
            return _mes;
        }
    }
}
