using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_002_ActorLvlUp
    {
        /// <summary>
        /// Creates GC2GS_004_002_ActorLvlUp
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_002_ActorLvlUp make_004_002_ActorLvlUp(int _actorItemId, int _exp)
        {
            GC2GS.p004_ActorOp.GC2GS_004_002_ActorLvlUp _mes = new GC2GS.p004_ActorOp.GC2GS_004_002_ActorLvlUp();
            _mes.setActorItemId(_actorItemId);
            _mes.setExp(_exp);
            return _mes;
        }
    }
}
