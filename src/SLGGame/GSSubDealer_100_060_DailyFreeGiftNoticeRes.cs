/*
 * Handles the server push of free gift info, taking only the stage value from the message and
 * passing it to RechargeGiftMgr.SetRechargeDailyRewardStage.
 */
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;


namespace SLGGame
{
    /// <summary>
    /// 推送消息:服务器推送免费礼包信息；
    /// </summary>
    public class GSSubDealer_100_060_DailyFreeGiftNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_060_DailyFreeGiftNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_060_DailyFreeGiftNoticeRes _msg)
        {
            Singleton<RechargeGiftMgr>.instance.SetRechargeDailyRewardStage(_msg.getStage());
        }

    }

}
