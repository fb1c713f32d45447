/*
 * Adds the gift info carried by the notice to the recharge gift manager's trigger gift data,
 * without checking the message or a result code.
 */
namespace SLGGame
{
    public class GSSubDealer_100_052_TriggerGiftInfoNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_052_TriggerGiftInfoNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_052_TriggerGiftInfoNoticeRes _msg)
        {
            Singleton<RechargeGiftMgr>.instance.AddTriggerGiftData(_msg.getGiftInfo());
        }
    }
}
