/*
 * Handles the server push for one card gift's info, passing the message's single gift info object
 * to RechargeGiftMgr.ChangeMonthlyCardData, unlike the list push handled by the 056 dealer.
 */
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;


namespace SLGGame
{
    /// <summary>
    /// 推送信息:吉金周卡信息；
    /// </summary>
    public class GSSubDealer_100_055_MonthGiftInfoNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_055_MonthGiftInfoNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_055_MonthGiftInfoNoticeRes _msg)
        {
            Singleton<RechargeGiftMgr>.instance.ChangeMonthlyCardData(_msg.getGiftInfo());
        }

    }

}
