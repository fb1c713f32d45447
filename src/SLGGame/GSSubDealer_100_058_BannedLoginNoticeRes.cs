/*
 * Handles the server push that the account is locked by opening the lockout window; the stage
 * arrives as a long and is cast to int before the window gets it.
 */
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;


namespace SLGGame
{
    /// <summary>
    /// 推送信息:账户被锁定
    /// </summary>
    public class GSSubDealer_100_058_BannedLoginNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_058_BannedLoginNoticeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_058_BannedLoginNoticeRes _msg)
        {
            long stage = _msg.getStage();
            GUIWndAccountLockout.instance.OpenWnd((int)stage);
        }

    }

}
