using ALBasicProtocolPack;

/*file head end*/


namespace SLGGame
{
    /// <summary>
    /// Request writer: builds the message; sending it is left to the caller.
    /// </summary>
    public static class GCWriter_021_001_LoadShopInfo
    {
        /// <summary>
        /// Creates GC2GS_021_001_LoadShopInfo
        /// </summary>
        public static GC2GS.p021_ShopOp.GC2GS_021_001_LoadShopInfo make_021_001_LoadShopInfo(int _shopId)
        {
            GC2GS.p021_ShopOp.GC2GS_021_001_LoadShopInfo _mes = new GC2GS.p021_ShopOp.GC2GS_021_001_LoadShopInfo();
            _mes.setShopId(_shopId);
            return _mes;
        }
    }
}
