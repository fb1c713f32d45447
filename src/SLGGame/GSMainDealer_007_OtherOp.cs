/*
 * Builds the main-order dealer for order 7. It passes 7 and 10 to the base and registers seven
 * GSSubDealer_007 instances in ascending sub number.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 其他功能
    /// </summary>
    public class GSMainDealer_007_OtherOp : ALBasicProtocolMainOrderDealer
    {
        public GSMainDealer_007_OtherOp() : base(7, 10)
        {
            regDealer(new GSSubDealer_007_001_CmdRes());
            regDealer(new GSSubDealer_007_002_CheckNameRes());
            regDealer(new GSSubDealer_007_003_DailyReocrdListRes());
            regDealer(new GSSubDealer_007_004_PlayerRankRes());
            regDealer(new GSSubDealer_007_005_GuildRankRes());
            // No class numbered 006 is registered, so the list jumps from 005 to 007.
            regDealer(new GSSubDealer_007_007_OneKeyBuyResourceRes());
            regDealer(new GSSubDealer_007_008_ContinueousLoginDayRes());
        }
    }
}
