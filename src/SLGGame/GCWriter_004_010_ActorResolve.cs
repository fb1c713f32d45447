using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_004_010_ActorResolve
    {
        /// <summary>
        /// Creates GC2GS_004_010_ActorResolve
        /// </summary>
        public static GC2GS.p004_ActorOp.GC2GS_004_010_ActorResolve make_004_010_ActorResolve(System.Collections.Generic.List<ItemReward> _items)
        {
            GC2GS.p004_ActorOp.GC2GS_004_010_ActorResolve _mes = new GC2GS.p004_ActorOp.GC2GS_004_010_ActorResolve();
            // Each chosen item goes as its table id and count.
            for (int i = 0; i < _items.Count; i++)
            {
                GC2GS.GC2GS_ItemInfo _item = new GC2GS.GC2GS_ItemInfo();
                _item.setItemId(_items[i].refId);
                _item.setQuanity(_items[i].count);
                _mes.addItems(_item);
            }
            return _mes;
        }
    }
}
