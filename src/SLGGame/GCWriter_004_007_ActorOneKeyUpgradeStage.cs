using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_007_ActorOneKeyUpgradeStage
    {
        /// <summary>
        /// Creates GC2GS_004_007_ActorOneKeyUpgradeStage
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_007_ActorOneKeyUpgradeStage make_004_007_ActorOneKeyUpgradeStage(int _actorItemId)
        {
            GC2GS.p004_ActorOp.GC2GS_004_007_ActorOneKeyUpgradeStage _mes = new GC2GS.p004_ActorOp.GC2GS_004_007_ActorOneKeyUpgradeStage();
            _mes.setActorItemId(_actorItemId);
            return _mes;
        }
    }
}
