using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_075_JudgeGuildBuyItemGiftRedPoint
    {
        /// <summary>
        /// Creates GC2GS_010_075_JudgeGuildBuyItemGiftRedPoint
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_075_JudgeGuildBuyItemGiftRedPoint make_010_075_JudgeGuildBuyItemGiftRedPoint()
        {
            GC2GS.p010_GuildOp.GC2GS_010_075_JudgeGuildBuyItemGiftRedPoint _mes = new GC2GS.p010_GuildOp.GC2GS_010_075_JudgeGuildBuyItemGiftRedPoint();
            return _mes;
        }
    }
}
