/*
 * Builds the main-order dealer for order 30. It passes 30 and 5 to the base and registers five
 * GSSubDealer_030 instances, numbered 001 to 005 without gaps, in ascending order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 礼包功能
    /// </summary>
    public class GSMainDealer_030_GiftOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_030_GiftOp() : base(30, 5)
        {
            regDealer(new GSSubDealer_030_001_GiftInfoListRes());
            regDealer(new GSSubDealer_030_002_GainFreeItemsRes());
            regDealer(new GSSubDealer_030_003_SelectHeroCardRes());
            regDealer(new GSSubDealer_030_004_GainMonthGiftItemsRes());
            regDealer(new GSSubDealer_030_005_GainDailyLimitGiftRes());
        }
    }
}
