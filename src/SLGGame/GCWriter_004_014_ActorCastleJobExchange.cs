using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_014_ActorCastleJobExchange
    {
        /// <summary>
        /// Creates GC2GS_004_014_ActorCastleJobExchange
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_014_ActorCastleJobExchange make_004_014_ActorCastleJobExchange(int _actorItemId_1, int _actorItemId_2)
        {
            GC2GS.p004_ActorOp.GC2GS_004_014_ActorCastleJobExchange _mes = new GC2GS.p004_ActorOp.GC2GS_004_014_ActorCastleJobExchange();
            _mes.setActorItemId_1(_actorItemId_1);
            _mes.setActorItemId_2(_actorItemId_2);
            return _mes;
        }
    }
}
