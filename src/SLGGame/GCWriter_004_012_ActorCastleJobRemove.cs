using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_012_ActorCastleJobRemove
    {
        /// <summary>
        /// Creates GC2GS_004_012_ActorCastleJobRemove
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_012_ActorCastleJobRemove make_004_012_ActorCastleJobRemove(int _actorItemId, int _jobId)
        {
            GC2GS.p004_ActorOp.GC2GS_004_012_ActorCastleJobRemove _mes = new GC2GS.p004_ActorOp.GC2GS_004_012_ActorCastleJobRemove();
            _mes.setActorItemId(_actorItemId);
            _mes.setJobId(_jobId);
            return _mes;
        }
    }
}
