using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_006_ActorUpgradeStage
    {
        /// <summary>
        /// Creates GC2GS_004_006_ActorUpgradeStage
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_006_ActorUpgradeStage make_004_006_ActorUpgradeStage(int _actorItemId)
        {
            GC2GS.p004_ActorOp.GC2GS_004_006_ActorUpgradeStage _mes = new GC2GS.p004_ActorOp.GC2GS_004_006_ActorUpgradeStage();
            _mes.setActorItemId(_actorItemId);
            return _mes;
        }
    }
}
