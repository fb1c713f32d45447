using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_072_RemoveGuildBuyItemGift
    {
        /// <summary>
        /// Creates GC2GS_010_072_RemoveGuildBuyItemGift
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_072_RemoveGuildBuyItemGift make_010_072_RemoveGuildBuyItemGift(long _id)
        {
            GC2GS.p010_GuildOp.GC2GS_010_072_RemoveGuildBuyItemGift _mes = new GC2GS.p010_GuildOp.GC2GS_010_072_RemoveGuildBuyItemGift();
            _mes.setId(_id);
            return _mes;
        }
    }
}
