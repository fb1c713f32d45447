using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_011_ActorCastleJobJoin
    {
        /// <summary>
        /// Creates GC2GS_004_011_ActorCastleJobJoin
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_011_ActorCastleJobJoin make_004_011_ActorCastleJobJoin(int _actorItemId, int _jobId)
        {
            GC2GS.p004_ActorOp.GC2GS_004_011_ActorCastleJobJoin _mes = new GC2GS.p004_ActorOp.GC2GS_004_011_ActorCastleJobJoin();
            _mes.setActorItemId(_actorItemId);
            _mes.setJobId(_jobId);
            return _mes;
        }
    }
}
