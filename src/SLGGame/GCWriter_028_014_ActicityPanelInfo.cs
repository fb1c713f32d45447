using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_028_014_ActicityPanelInfo
    {
        /// <summary>
        /// Creates GC2GS_028_014_ActicityPanelInfo
        /// </summary>
        public static GC2GS.p028_ActivityOp.GC2GS_028_014_ActicityPanelInfo make_028_014_ActicityPanelInfo(int _activityId)
        {
            GC2GS.p028_ActivityOp.GC2GS_028_014_ActicityPanelInfo _mes = new GC2GS.p028_ActivityOp.GC2GS_028_014_ActicityPanelInfo();
            _mes.setActivityId(_activityId);
            return _mes;
        }
    }
}
