/*
 * Builds the main-order dealer for order 6. It passes 6 and 10 to the base constructor and
 * registers five GSSubDealer_006 instances, numbered 001 to 005, in that order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 项目
    /// </summary>
    public class GSMainDealer_006_ItemOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_006_ItemOp() : base(6, 10)
        {
            regDealer(new GSSubDealer_006_001_ItemUseRes());
            regDealer(new GSSubDealer_006_002_ItemBuyToUseRes());
            regDealer(new GSSubDealer_006_003_ItemSynthesisRes());
            regDealer(new GSSubDealer_006_004_ItemReductionRes());
            regDealer(new GSSubDealer_006_005_ItemSellRes());
        }
    }
}
