/*
 * Builds the main-order dealer for order 29. It passes 29 and 5 to the base and registers only the
 * two GSSubDealer_029 instances numbered 001 and 002.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 极光推送相关
    /// </summary>
    public class GSMainDealer_029_JPushOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_029_JPushOp() : base(29, 5)
        {
            regDealer(new GSSubDealer_029_001_JPushSwitchLoadRes());
            regDealer(new GSSubDealer_029_002_JPushSwitchSettingRes());
        }
    }
}
