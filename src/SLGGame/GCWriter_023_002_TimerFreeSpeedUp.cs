using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_023_002_TimerFreeSpeedUp
    {
        /// <summary>
        /// Creates GC2GS_023_002_TimerFreeSpeedUp
        /// </summary>
        public static GC2GS.p023_TimerOp.GC2GS_023_002_TimerFreeSpeedUp make_023_002_TimerFreeSpeedUp(TimerTypeEnum _timerType, long _objectId)
        {
            GC2GS.p023_TimerOp.GC2GS_023_002_TimerFreeSpeedUp _mes = new GC2GS.p023_TimerOp.GC2GS_023_002_TimerFreeSpeedUp();
            _mes.setTimerType((int)_timerType);
            _mes.setObjectId(_objectId);
            return _mes;
        }
    }
}
