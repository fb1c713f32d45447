using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_021_003_BuyGoods
    {
        /// <summary>
        /// Creates GC2GS_021_003_BuyGoods
        /// </summary>
        public static GC2GS.p021_ShopOp.GC2GS_021_003_BuyGoods make_021_003_BuyGoods(int _goodsId, int _times, bool _useRN)
        {
            GC2GS.p021_ShopOp.GC2GS_021_003_BuyGoods _mes = new GC2GS.p021_ShopOp.GC2GS_021_003_BuyGoods();
            _mes.setGoodsId(_goodsId);
            _mes.setTimes(_times);
            _mes.setUseRN(_useRN);
            return _mes;
        }
    }
}
