using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_071_GetGuildBuyItemGift
    {
        /// <summary>
        /// Creates GC2GS_010_071_GetGuildBuyItemGift
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_071_GetGuildBuyItemGift make_010_071_GetGuildBuyItemGift(long _id)
        {
            GC2GS.p010_GuildOp.GC2GS_010_071_GetGuildBuyItemGift _mes = new GC2GS.p010_GuildOp.GC2GS_010_071_GetGuildBuyItemGift();
            _mes.setId(_id);
            return _mes;
        }
    }
}
