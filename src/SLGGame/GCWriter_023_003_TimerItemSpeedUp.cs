using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_023_003_TimerItemSpeedUp
    {
        /// <summary>
        /// Creates GC2GS_023_003_TimerItemSpeedUp
        /// </summary>
        public static GC2GS.p023_TimerOp.GC2GS_023_003_TimerItemSpeedUp make_023_003_TimerItemSpeedUp(TimerTypeEnum _timerType, long _objectId, int _itemId, int _quanity)
        {
            GC2GS.p023_TimerOp.GC2GS_023_003_TimerItemSpeedUp _mes = new GC2GS.p023_TimerOp.GC2GS_023_003_TimerItemSpeedUp();
            _mes.setTimerType((int)_timerType);
            _mes.setObjectId(_objectId);
            _mes.setItemId(_itemId);
            _mes.setQuanity(_quanity);
            return _mes;
        }
    }
}
