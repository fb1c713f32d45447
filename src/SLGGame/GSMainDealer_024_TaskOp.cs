/*
 * Builds the main-order dealer for order 24. It passes 24 and 4 to the base and registers four
 * GSSubDealer_024 instances, 001 to 004, in order.
 */
using ALBasicProtocolPack;
using XLua;

namespace SLGGame
{
    public class GSMainDealer_024_TaskOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_024_TaskOp() : base(24, 4)
        {
            regDealer(new GSSubDealer_024_001_TaskListRes());
            regDealer(new GSSubDealer_024_002_GainTaskRewardRes());
            regDealer(new GSSubDealer_024_003_GainActivityBoxRes());
            regDealer(new GSSubDealer_024_004_GainChapterTaskRewardRes());
        }
    }
}
