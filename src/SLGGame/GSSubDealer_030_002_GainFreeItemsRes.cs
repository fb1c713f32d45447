/*
 * Handles the free gift claim reply. Only result code 0 calls RechargeGiftMgr's success callback;
 * other codes are ignored without logging.
 */
namespace SLGGame
{
    using GC2GS.p030_GiftOp;

    public class GSSubDealer_030_002_GainFreeItemsRes : WCGSubDealer<GC2GS_030_002_GainFreeItemsRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_030_002_GainFreeItemsRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                Singleton<RechargeGiftMgr>.instance.OnBuyFreeGiftSuccessCallBack();
            }
        }
    }
}
