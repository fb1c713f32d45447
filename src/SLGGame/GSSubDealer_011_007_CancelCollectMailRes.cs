/*
 * Handles the server's reply to removing a mail from favorites. On a zero result code it clears
 * the mail's collect flag, adds one to the count for the mail's own main type and takes one from
 * the Collect count in MailMgr. It then broadcasts UPDATE_MAIL_Collect with the mail id.
 */
using System.Collections.Generic;
using UnityEngine;
using GC2GS.p011_InteractionOp;

namespace SLGGame
{
    /// <summary>
    /// 取消收藏邮件返回
    /// </summary>
    public class GSSubDealer_011_007_CancelCollectMailRes : WCGSubDealer<GC2GS_011_007_CancelCollectMailRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_007_CancelCollectMailRes _msg)
        {
            // Any nonzero result code logs and returns before the mail or the counts are touched.
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("GSSubDealer_011_005_CollectMailRes错误");
                return;
            }

            MailInfo mailInfo = Singleton<MailMgr>.instance.mailInfoDic[_msg.getId()];
            mailInfo.isCollect = false;
            Dictionary<int, int> mailCountDic = Singleton<MailMgr>.instance.mailCount;
            mailCountDic[(int)mailInfo.mailMainType] = mailCountDic[(int)mailInfo.mailMainType] + 1;
            Singleton<MailMgr>.instance.mailCount[(int)MailMainType.Collect] = mailCountDic[(int)MailMainType.Collect] - 1;

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_Collect, _msg.getId());
        }
    }
}
