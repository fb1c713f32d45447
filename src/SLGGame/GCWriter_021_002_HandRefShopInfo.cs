using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_021_002_HandRefShopInfo
    {
        /// <summary>
        /// Creates GC2GS_021_002_HandRefShopInfo
        /// </summary>
        public static GC2GS.p021_ShopOp.GC2GS_021_002_HandRefShopInfo make_021_002_HandRefShopInfo(int _shopId)
        {
            GC2GS.p021_ShopOp.GC2GS_021_002_HandRefShopInfo _mes = new GC2GS.p021_ShopOp.GC2GS_021_002_HandRefShopInfo();
            _mes.setShopId(_shopId);
            return _mes;
        }
    }
}
