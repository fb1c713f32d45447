using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_006_005_ItemSell
    {
        /// <summary>
        /// Creates GC2GS_006_005_ItemSell
        /// </summary>
        public static GC2GS.p006_ItemOp.GC2GS_006_005_ItemSell make_006_005_ItemSell(int _itemId, int _quanity)
        {
            GC2GS.p006_ItemOp.GC2GS_006_005_ItemSell _mes = new GC2GS.p006_ItemOp.GC2GS_006_005_ItemSell();
            _mes.setItemId(_itemId);
            _mes.setQuanity(_quanity);
            return _mes;
        }
    }
}
