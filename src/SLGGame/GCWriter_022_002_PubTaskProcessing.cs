using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_022_002_PubTaskProcessing
    {
        /// <summary>
        /// Creates GC2GS_022_002_PubTaskProcessing
        /// </summary>
        public static GC2GS.p022_PubOp.GC2GS_022_002_PubTaskProcessing make_022_002_PubTaskProcessing(long _taskSid, System.Collections.Generic.List<int> _actorRefIds)
        {
            GC2GS.p022_PubOp.GC2GS_022_002_PubTaskProcessing _mes = new GC2GS.p022_PubOp.GC2GS_022_002_PubTaskProcessing();
            _mes.setTaskSid(_taskSid);
            for (int i = 0; i < _actorRefIds.Count; i++)
                _mes.addActorRefId(_actorRefIds[i]);
            return _mes;
        }
    }
}
