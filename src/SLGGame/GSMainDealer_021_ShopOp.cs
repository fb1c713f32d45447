/*
 * Builds the main-order dealer for order 21. It passes 21 and 5 to the base and registers five
 * GSSubDealer_021 instances, 001 to 005, in order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_021_ShopOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_021_ShopOp() : base(21, 5)
        {
            regDealer(new GSSubDealer_021_001_LoadShopInfoRes());
            regDealer(new GSSubDealer_021_002_HandRefShopInfoRes());
            regDealer(new GSSubDealer_021_003_BuyGoodsRes());
            regDealer(new GSSubDealer_021_004_LockGoodsRes());
            regDealer(new GSSubDealer_021_005_UnlockGoodsRes());
        }
    }
}
