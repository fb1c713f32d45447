using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_005_ActorRune
    {
        /// <summary>
        /// Creates GC2GS_004_005_ActorRune
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_005_ActorRune make_004_005_ActorRune(int _actorItemId, int _index)
        {
            GC2GS.p004_ActorOp.GC2GS_004_005_ActorRune _mes = new GC2GS.p004_ActorOp.GC2GS_004_005_ActorRune();
            _mes.setActorItemId(_actorItemId);
            _mes.setIndex(_index);
            return _mes;
        }
    }
}
