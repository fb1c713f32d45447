/*
 * Passes the mail content from the server reply to MailMgr.OnRecvBattleMailContent; a null content
 * is logged as an error and dropped, so the manager is never handed null.
 */
using UnityEngine;
using GC2GS.p011_MailOp;

namespace SLGGame
{
    /// <summary>
    /// 返回的邮件内容
    /// </summary>
    public class GSSubDealer_011_008_MailContentRes : WCGSubDealer<GC2GS_011_008_MailContentRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_008_MailContentRes _msg)
        {
            if (_msg.getContent() == null)
            {
                Debug.LogError("GSSubDealer_011_008_MailContentRes错误");
                return;
            }
            Singleton<MailMgr>.instance.OnRecvBattleMailContent(_msg.getContent());
        }
    }
}
