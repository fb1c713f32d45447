using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_004_ActorSynthesisRes
    {
        /// <summary>
        /// Creates GC2GS_004_004_ActorSynthesis
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_004_ActorSynthesis make_004_004_ActorSynthesis(int _itemId)
        {
            GC2GS.p004_ActorOp.GC2GS_004_004_ActorSynthesis _mes = new GC2GS.p004_ActorOp.GC2GS_004_004_ActorSynthesis();
            _mes.setItemId(_itemId);
            return _mes;
        }
    }
}
