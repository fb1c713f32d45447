/*
 * Builds the main-order dealer for order 23. It passes 23 and 3 to the base and registers three
 * GSSubDealer_023 instances, 001 to 003.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_023_TimerOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_023_TimerOp() : base(23, 3)
        {
            regDealer(new GSSubDealer_023_001_TimerCrystalSpeedUpRes());
            regDealer(new GSSubDealer_023_002_TimerFreeSpeedUpRes());
            regDealer(new GSSubDealer_023_003_TimerItemSpeedUpRes());
        }
    }
}
