/*
 * Handles the server push of the player's bought card list, passing all gift infos from the
 * message to RechargeGiftMgr.SetMonthlyCardData; single-item updates go through the 055 dealer
 * instead.
 */
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;


namespace SLGGame
{
    /// <summary>
    /// 推送信息:玩家购买的月卡列表信息；
    /// </summary>
    public class GSSubDealer_100_056_MonthGiftListNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_056_MonthGiftListNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_056_MonthGiftListNoticeRes _msg)
        {
            Singleton<RechargeGiftMgr>.instance.SetMonthlyCardData(_msg.getGiftInfos());
        }

    }

}
