using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_073_GetGuildBuyItemGiftOneKey
    {
        /// <summary>
        /// Creates GC2GS_010_073_GetGuildBuyItemGiftOneKey
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_073_GetGuildBuyItemGiftOneKey make_010_073_GetGuildBuyItemGiftOneKey()
        {
            GC2GS.p010_GuildOp.GC2GS_010_073_GetGuildBuyItemGiftOneKey _mes = new GC2GS.p010_GuildOp.GC2GS_010_073_GetGuildBuyItemGiftOneKey();
            return _mes;
        }
    }
}
