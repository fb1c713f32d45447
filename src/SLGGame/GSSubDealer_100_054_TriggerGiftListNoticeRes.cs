/*
 * Handles the server push carrying the current trigger gift list, handing the whole gift
 * collection from the message unchanged to RechargeGiftMgr.SetTriggerGiftListData.
 */
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;


namespace SLGGame
{
    /// <summary>
    /// 推送信息:当前的触发礼包列表信息；
    /// </summary>
    public class GSSubDealer_100_054_TriggerGiftListNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_054_TriggerGiftListNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_054_TriggerGiftListNoticeRes _msg)
        {
            Singleton<RechargeGiftMgr>.instance.SetTriggerGiftListData(_msg.getGifts());
        }

    }

}
