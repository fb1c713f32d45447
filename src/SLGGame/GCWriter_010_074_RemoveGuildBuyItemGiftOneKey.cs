using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_074_RemoveGuildBuyItemGiftOneKey
    {
        /// <summary>
        /// Creates GC2GS_010_074_RemoveGuildBuyItemGiftOneKey
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_074_RemoveGuildBuyItemGiftOneKey make_010_074_RemoveGuildBuyItemGiftOneKey()
        {
            GC2GS.p010_GuildOp.GC2GS_010_074_RemoveGuildBuyItemGiftOneKey _mes = new GC2GS.p010_GuildOp.GC2GS_010_074_RemoveGuildBuyItemGiftOneKey();
            return _mes;
        }
    }
}
