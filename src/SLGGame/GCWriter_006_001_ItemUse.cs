using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_006_001_ItemUse
    {
        /// <summary>
        /// Creates GC2GS_006_001_ItemUse
        /// </summary>
        public static GC2GS.p006_ItemOp.GC2GS_006_001_ItemUse make_006_001_ItemUse(int _itemId, int _quanity)
        {
            GC2GS.p006_ItemOp.GC2GS_006_001_ItemUse _mes = new GC2GS.p006_ItemOp.GC2GS_006_001_ItemUse();
            GC2GS.GC2GS_ItemInfo _item = new GC2GS.GC2GS_ItemInfo();
            _item.setItemId(_itemId);
            _item.setQuanity(_quanity);
            _mes.setItem(_item);
            return _mes;
        }

        /// <summary>
        /// Creates GC2GS_006_002_ItemBuyToUse
        /// </summary>
        public static GC2GS.p006_ItemOp.GC2GS_006_002_ItemBuyToUse make_006_002_ItemBuyToUse(int _itemId, int _quanity)
        {
            GC2GS.p006_ItemOp.GC2GS_006_002_ItemBuyToUse _mes = new GC2GS.p006_ItemOp.GC2GS_006_002_ItemBuyToUse();
            GC2GS.GC2GS_ItemInfo _item = new GC2GS.GC2GS_ItemInfo();
            _item.setItemId(_itemId);
            _item.setQuanity(_quanity);
            _mes.setItem(_item);
            return _mes;
        }
    }
}
