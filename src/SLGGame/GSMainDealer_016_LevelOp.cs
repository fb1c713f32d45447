/*
 * Builds the main-order dealer for order 16. It passes 16 and 10 to the base and registers seven
 * GSSubDealer_016 instances, 001 to 007, in order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_016_LevelOp : ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// The second argument, 10, is above the highest registered number, 007.
        /// </summary>
        public GSMainDealer_016_LevelOp() : base(16, 10)
        {
            regDealer(new GSSubDealer_016_001_LevelListRes());
            regDealer(new GSSubDealer_016_002_LevelSweepRes());
            regDealer(new GSSubDealer_016_003_LevelFetchRes());
            regDealer(new GSSubDealer_016_004_LevelEnterRes());
            regDealer(new GSSubDealer_016_005_LevelInfoUpdateRes());
            regDealer(new GSSubDealer_016_006_LevelCommitRes());
            regDealer(new GSSubDealer_016_007_LevelRewardChapterUpdateRes());
        }
    }
}
