using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_023_001_TimerCrystalSpeedUp
    {
        /// <summary>
        /// Creates GC2GS_023_001_TimerCrystalSpeedUp
        /// </summary>
        public static GC2GS.p023_TimerOp.GC2GS_023_001_TimerCrystalSpeedUp make_023_001_TimerCrystalSpeedUp(TimerTypeEnum _timerType, long _objectId)
        {
            GC2GS.p023_TimerOp.GC2GS_023_001_TimerCrystalSpeedUp _mes = new GC2GS.p023_TimerOp.GC2GS_023_001_TimerCrystalSpeedUp();
            _mes.setTimerType((int)_timerType);
            _mes.setObjectId(_objectId);
            return _mes;
        }
    }
}
