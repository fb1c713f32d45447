/*
 * Handles the monthly gift claim reply. On result code 0 it shows the monthly card daily reward
 * through RechargeGiftMgr; other codes do nothing.
 */
namespace SLGGame
{
    using GC2GS.p030_GiftOp;

    public class GSSubDealer_030_004_GainMonthGiftItemsRes : WCGSubDealer<GC2GS_030_004_GainMonthGiftItemsRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_030_004_GainMonthGiftItemsRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                Singleton<RechargeGiftMgr>.instance.ShowMonthlyCardDailyReward();
            }
        }
    }
}
