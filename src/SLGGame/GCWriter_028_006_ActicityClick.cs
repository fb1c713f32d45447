using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_028_006_ActicityClick
    {
        /// <summary>
        /// Creates GC2GS_028_006_ActicityClick
        /// </summary>
        public static GC2GS.p028_ActivityOp.GC2GS_028_006_ActicityClick make_028_006_ActicityClick(int _activityId)
        {
            GC2GS.p028_ActivityOp.GC2GS_028_006_ActicityClick _mes = new GC2GS.p028_ActivityOp.GC2GS_028_006_ActicityClick();
            _mes.setActivityId(_activityId);
            return _mes;
        }
    }
}
