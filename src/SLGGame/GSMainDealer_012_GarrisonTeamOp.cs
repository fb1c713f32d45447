/*
 * Builds the main-order dealer for order 12. It passes 12 and 5 to the base and registers only the
 * classes numbered 001 and 003.
 */
using ALBasicProtocolPack;

namespace SLGGame
{   
    /// <summary>
    /// 驻军部队
    /// </summary>
    public class GSMainDealer_012_GarrisonTeamOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_012_GarrisonTeamOp() : base(12, 5)
        {
            regDealer(new GSSubDealer_012_001_GetGarrisonListRes());
            regDealer(new GSSubDealer_012_003_TeamRepatriatedRes());
        }
    }
}
