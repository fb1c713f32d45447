using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_024_002_GainTaskReward
    {
        /// <summary>
        /// Creates GC2GS_024_002_GainTaskReward
        /// </summary>
        public static GC2GS.p024_TaskOp.GC2GS_024_002_GainTaskReward make_024_002_GainTaskReward(int _taskId)
        {
            GC2GS.p024_TaskOp.GC2GS_024_002_GainTaskReward _mes = new GC2GS.p024_TaskOp.GC2GS_024_002_GainTaskReward();
            _mes.setTaskId(_taskId);
            return _mes;
        }
    }
}
