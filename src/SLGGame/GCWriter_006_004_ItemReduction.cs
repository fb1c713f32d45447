using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_006_004_ItemReduction
    {
        /// <summary>
        /// Creates GC2GS_006_004_ItemReduction
        /// </summary>
        public static GC2GS.p006_ItemOp.GC2GS_006_004_ItemReduction make_006_004_ItemReduction(int _itemId, int _quanity)
        {
            GC2GS.p006_ItemOp.GC2GS_006_004_ItemReduction _mes = new GC2GS.p006_ItemOp.GC2GS_006_004_ItemReduction();
            _mes.setItemId(_itemId);
            _mes.setQuanity(_quanity);
            return _mes;
        }
    }
}
