/*
 * Builds the main-order dealer for order 17. It passes 17 and 4 to the base and registers three
 * GSSubDealer_017 instances, 001 to 003, in order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 天赋相关
    /// </summary>
    public class GSMainDealer_017_Astrology : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_017_Astrology() : base(17, 4)
        {
            regDealer(new GSSubDealer_017_001_UpAstrologySkillRes());
            regDealer(new GSSubDealer_017_002_SpeedUpAstrologySkillRes());
            regDealer(new GSSubDealer_017_003_CancelAstrologySkillRes());
        }
    }
}
