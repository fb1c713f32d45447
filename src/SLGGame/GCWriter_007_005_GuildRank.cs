using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_007_005_GuildRank
    {
        /// <summary>
        /// Creates GC2GS_007_005_GuildRank
        /// </summary>
        public static GC2GS.p007_OtherOp.GC2GS_007_005_GuildRank make_007_005_GuildRank(int _rankType)
        {
            GC2GS.p007_OtherOp.GC2GS_007_005_GuildRank _mes = new GC2GS.p007_OtherOp.GC2GS_007_005_GuildRank();
            _mes.setRankType(_rankType);
            return _mes;
        }
    }
}
