/*
 * Handles the server push of the built-in VIP level, writing the level from the message straight
 * into CharacterMgr through SetBuiltinVipLv with no checks in this handler.
 */
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;


namespace SLGGame
{
    /// <summary>
    /// 推送消息:VIP内置等级更新；
    /// </summary>
    public class GSSubDealer_100_057_BuiltinVipLvNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_057_BuiltinVipLvNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_057_BuiltinVipLvNoticeRes _msg)
        {
            Singleton<CharacterMgr>.instance.SetBuiltinVipLv(_msg.getLv());
        }

    }

}
