using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_007_004_PlayerRank
    {
        /// <summary>
        /// Creates GC2GS_007_004_PlayerRank
        /// </summary>
        public static GC2GS.p007_OtherOp.GC2GS_007_004_PlayerRank make_007_004_PlayerRank(int _rankType)
        {
            GC2GS.p007_OtherOp.GC2GS_007_004_PlayerRank _mes = new GC2GS.p007_OtherOp.GC2GS_007_004_PlayerRank();
            _mes.setRankType(_rankType);
            return _mes;
        }
    }
}
