/*
 * Handles the server push of journey card task progress by forwarding the whole message, not
 * single fields, to TaskNewMgr.Recv_100_059_ConquerTaskListNoticeRes.
 */
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;


namespace SLGGame
{
    /// <summary>
    /// 推送消息:当前的征途周卡进度信息；
    /// </summary>
    public class GSSubDealer_100_059_ConquerTaskListNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_059_ConquerTaskListNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_059_ConquerTaskListNoticeRes _msg)
        {
            Singleton<TaskNewMgr>.instance.Recv_100_059_ConquerTaskListNoticeRes(_msg);
        }

    }

}
