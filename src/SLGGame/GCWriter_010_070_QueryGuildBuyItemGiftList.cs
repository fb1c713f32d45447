using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_070_QueryGuildBuyItemGiftList
    {
        /// <summary>
        /// Creates GC2GS_010_070_QueryGuildBuyItemGiftList
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_070_QueryGuildBuyItemGiftList make_010_070_QueryGuildBuyItemGiftList()
        {
            GC2GS.p010_GuildOp.GC2GS_010_070_QueryGuildBuyItemGiftList _mes = new GC2GS.p010_GuildOp.GC2GS_010_070_QueryGuildBuyItemGiftList();
            return _mes;
        }
    }
}
