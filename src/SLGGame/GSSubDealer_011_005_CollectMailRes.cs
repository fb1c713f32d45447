/*
 * Handles the collect-mail response. Result code 2 shows the collect-limit tip, and any other
 * failure is logged. Success marks the mail collected, moves one from its main type's count to the
 * Collect count, shows a tip and broadcasts the mail id.
 */
using GC2GS.p011_InteractionOp;
using SLG.Chat;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_011_005_CollectMailRes : WCGSubDealer<GC2GS_011_005_CollectMailRes>
	{
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_005_CollectMailRes _msg)
        {
            // This check comes before the generic failure test, so code 2 gets its own tip instead
            // of only a log entry.
            if (_msg.getResultCode() == 2)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CollectMailLimit"));
                return;
            }
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCEED)
            {
                Debug.LogError("GSSubDealer_011_005_CollectMailRes : 收藏邮件失败！");
                return;
            }
            MailInfo mailInfo = MailMgr.instance.mailInfoDic[_msg.getId()];
            mailInfo.isCollect = true;
            Dictionary<int, int> mailCount = MailMgr.instance.mailCount;
            MailMainType iconType = mailInfo.mailMainType;
            // For example, a type count of 10 and a Collect count of 3 become 9 and 4. Both keys
            // must already exist in mailCount, or the indexer throws.
            mailCount[(int)iconType] = mailCount[(int)iconType] - 1;
            MailMgr.instance.mailCount[(int)MailMainType.Collect] = MailMgr.instance.mailCount[(int)MailMainType.Collect] + 1;
            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CollectSucceed"));
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_Collect, _msg.getId());
        }
	}
}
