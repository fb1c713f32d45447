/*
 * Handles the revenge-info reply. On a zero result code it passes the returned X and Y position to
 * MailMgr.OnRecvGetRevengeInfo; any other code shows the localized OldVersionRevengeUnusable tip
 * instead and passes nothing on.
 */
using UnityEngine;
using GC2GS.p011_MailOp;

namespace SLGGame
{
    /// <summary>
    /// 返回的邮件复仇信息
    /// </summary>
    public class GSSubDealer_011_011_GetRevengeInfoRes : WCGSubDealer<GC2GS_011_011_GetRevengeInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_011_GetRevengeInfoRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                Singleton<MailMgr>.instance.OnRecvGetRevengeInfo(_msg.getPosX(), _msg.getPosY());
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("OldVersionRevengeUnusable"));
            }
        }
    }
}
