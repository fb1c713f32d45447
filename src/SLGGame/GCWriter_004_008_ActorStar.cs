using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_008_ActorStar
    {
        /// <summary>
        /// Creates GC2GS_004_008_ActorStar
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_008_ActorStar make_004_008_ActorStar(int _actorItemId)
        {
            GC2GS.p004_ActorOp.GC2GS_004_008_ActorStar _mes = new GC2GS.p004_ActorOp.GC2GS_004_008_ActorStar();
            _mes.setActorItemId(_actorItemId);
            return _mes;
        }
    }
}
