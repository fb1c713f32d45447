using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_021_005_UnlockGoods
    {
        /// <summary>
        /// Creates GC2GS_021_005_UnlockGoods
        /// </summary>
        public static GC2GS.p021_ShopOp.GC2GS_021_005_UnlockGoods make_021_005_UnlockGoods(int _goodsId)
        {
            GC2GS.p021_ShopOp.GC2GS_021_005_UnlockGoods _mes = new GC2GS.p021_ShopOp.GC2GS_021_005_UnlockGoods();
            _mes.setGoodsId(_goodsId);
            return _mes;
        }
    }
}
