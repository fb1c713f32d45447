/*
 * Builds the main-order dealer for order 18. It passes 18 and 10 to the base and registers seven
 * GSSubDealer_018 instances, numbered 001 to 007 with no gaps, in ascending order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 聊天功能相关
    /// </summary>
    public class GSMainDealer_018_ChatOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_018_ChatOp() : base(18, 10)
        {
            regDealer(new GSSubDealer_018_001_ChatSendRes());
            regDealer(new GSSubDealer_018_002_ChatReceiveRes());
            regDealer(new GSSubDealer_018_003_BlacklistRes());
            regDealer(new GSSubDealer_018_004_BlacklistAddRes());
            regDealer(new GSSubDealer_018_005_BlacklistDelRes());
            regDealer(new GSSubDealer_018_006_ChatCacheRes());
            regDealer(new GSSubDealer_018_007_TextTranslationRes());
        }
    }
}
