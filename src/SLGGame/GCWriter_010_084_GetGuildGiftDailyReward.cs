using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_010_084_GetGuildGiftDailyReward
    {
        /// <summary>
        /// Creates GC2GS_010_084_GetGuildGiftDailyReward
        /// </summary>
        public static GC2GS.p010_GuildOp.GC2GS_010_084_GetGuildGiftDailyReward make_010_084_GetGuildGiftDailyReward()
        {
            GC2GS.p010_GuildOp.GC2GS_010_084_GetGuildGiftDailyReward _mes = new GC2GS.p010_GuildOp.GC2GS_010_084_GetGuildGiftDailyReward();
            return _mes;
        }
    }
}
