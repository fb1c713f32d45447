/*
 * Builds the main-order dealer for order 31. It passes 31 and 7 to the base and registers seven
 * GSSubDealer_031 instances, 001 to 007, in order. The Notify classes sit in the same numbered
 * sequence as the Res classes.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 侦查系统
    /// </summary>
    public class GSMainDealer_031_SpyOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_031_SpyOp() : base(31, 7)
        {
            regDealer(new GSSubDealer_031_001_SpyInfoRes());
            regDealer(new GSSubDealer_031_002_DoSpyRes());
            regDealer(new GSSubDealer_031_003_SpiedInfoNotify());
            regDealer(new GSSubDealer_031_004_SpeedUpSpyRes());
            regDealer(new GSSubDealer_031_005_SelectSpyTargetRes());
            regDealer(new GSSubDealer_031_006_SpyInfoNotify());
            regDealer(new GSSubDealer_031_007_BeSpiedBroadcastNotify());
        }
    }
}
