/*
 * Builds the main-order dealer for order 15. It passes 15 and 4 to the base and registers the four
 * GSSubDealer_015 instances numbered 001 to 004, in order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 科技相关
    /// </summary>
    public class GSMainDealer_015_Science : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_015_Science() : base(15, 4)
        {
           regDealer(new GSSubDealer_015_001_UpScienceRes());
           regDealer(new GSSubDealer_015_002_SpeedUpScienceRes());
           regDealer(new GSSubDealer_015_003_CancelUpScienceRes());
           regDealer(new GSSubDealer_015_004_ScienceInfosRes());
        }
    }
}
