using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_022_003_PubTaskCancel
    {
        /// <summary>
        /// Creates GC2GS_022_003_PubTaskCancel
        /// </summary>
        public static GC2GS.p022_PubOp.GC2GS_022_003_PubTaskCancel make_022_003_PubTaskCancel(long _taskSid)
        {
            GC2GS.p022_PubOp.GC2GS_022_003_PubTaskCancel _mes = new GC2GS.p022_PubOp.GC2GS_022_003_PubTaskCancel();
            _mes.setTaskSid(_taskSid);
            return _mes;
        }
    }
}
