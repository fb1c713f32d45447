/*
 * Builds the main-order dealer for order 22. It passes 22 and 7 to the base and registers six
 * GSSubDealer_022 instances, 001 to 006, so the second argument sits one above the last registered
 * number.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_022_PubOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_022_PubOp() : base(22, 7)
        {
            regDealer(new GSSubDealer_022_001_PubTaskListRes());
            regDealer(new GSSubDealer_022_002_PubTaskProcessingRes());
            regDealer(new GSSubDealer_022_003_PubTaskCancelRes());
            regDealer(new GSSubDealer_022_004_PubTaskUpdateRes());
            regDealer(new GSSubDealer_022_005_PubTaskCrystalRefreshRes());
            regDealer(new GSSubDealer_022_006_PubTaskAddRes());
        }
    }
}
