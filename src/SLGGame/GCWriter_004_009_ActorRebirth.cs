using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_009_ActorRebirth
    {
        /// <summary>
        /// Creates GC2GS_004_009_ActorRebirth
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_009_ActorRebirth make_004_009_ActorRebirth(int _itemId)
        {
            GC2GS.p004_ActorOp.GC2GS_004_009_ActorRebirth _mes = new GC2GS.p004_ActorOp.GC2GS_004_009_ActorRebirth();
            _mes.setItemId(_itemId);
            return _mes;
        }
    }
}
