using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_024_004_GainChapterTaskReward
    {
        /// <summary>
        /// Creates GC2GS_024_004_GainChapterTaskReward
        /// </summary>
        public static GC2GS.p024_TaskOp.GC2GS_024_004_GainChapterTaskReward make_024_004_GainChapterTaskReward(int _chapterId)
        {
            GC2GS.p024_TaskOp.GC2GS_024_004_GainChapterTaskReward _mes = new GC2GS.p024_TaskOp.GC2GS_024_004_GainChapterTaskReward();
            _mes.setChapterId(_chapterId);
            return _mes;
        }
    }
}
