using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_021_004_LockGoods
    {
        /// <summary>
        /// Creates GC2GS_021_004_LockGoods
        /// </summary>
        public static GC2GS.p021_ShopOp.GC2GS_021_004_LockGoods make_021_004_LockGoods(int _goodsId)
        {
            GC2GS.p021_ShopOp.GC2GS_021_004_LockGoods _mes = new GC2GS.p021_ShopOp.GC2GS_021_004_LockGoods();
            _mes.setGoodsId(_goodsId);
            return _mes;
        }
    }
}
