/*
 * Handles the server push for a bought trigger gift: the gift id is used first to drop its pending
 * purchase time-out protection, then to run the purchase success callback in RechargeGiftMgr.
 */
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;


namespace SLGGame
{
    /// <summary>
    /// 推送信息:购买触发礼包组, 只包含新手礼包使用；
    /// </summary>
    public class GSSubDealer_100_053_BuyTriggerGiftNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_053_BuyTriggerGiftNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_053_BuyTriggerGiftNoticeRes _msg)
        {
            Singleton<RechargeGiftMgr>.instance.RemoveRechargeGiftTimeOutProtect(_msg.getGiftId());
            Singleton<RechargeGiftMgr>.instance.OnBuyGiftSuccessCallBack(_msg.getGiftId());
        }

    }

}
