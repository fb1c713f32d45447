/*
 * Applies a read-mail response to MailMgr's cached mails. Each listed mail is marked read, the
 * unread count is lowered, and listeners are told of the changes.
 */
using GC2GS.p011_InteractionOp;
using UnityEngine;

namespace SLGGame {
	public class GSSubDealer_011_003_ReadMailRes : WCGSubDealer<GC2GS_011_003_ReadMailRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_003_ReadMailRes _msg)
		{
			if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCEED) {
				Debug.LogError("GSSubDealer_011_003_ReadMailRes �� �Ķ��ʼ�ʧ�ܣ�");
                return;
            }
            for (int i=0;i< _msg.getIds().Count;i++)
            {
                // Each returned id must already be a key in mailInfoDic, because the dictionary
                // indexer throws for a missing key.
                var mail = MailMgr.instance.mailInfoDic[_msg.getIds()[i]];
                // Mails already read are skipped, so a repeated id such as [5, 5] lowers unReadNum
                // only once.
                if (!mail.isRead)
                {
                    MailMgr.instance.unReadNum--;
                    mail.isRead = true;
                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_READ, _msg.getIds()[i]);
                }
            }
            // Sent once after the loop with the final count, even when no mail changed state.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_UNREADNUM, MailMgr.instance.unReadNum);
        }

    }
}
