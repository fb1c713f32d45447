/*
 * Shows a localized tip for the send-mail response. A failure is also logged and shows the
 * $ArenaRecord3 text; a success shows the MailSendOk text.
 */
using GC2GS.p011_InteractionOp;
using UnityEngine;

namespace SLGGame {
	public class GSSubDealer_011_002_SendMailRes : WCGSubDealer<GC2GS_011_002_SendMailRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_002_SendMailRes _msg) {
			if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCEED) {
				Debug.LogError("GSSubDealer_011_002_SendMailRes : 发送邮件失败");
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("$ArenaRecord3"));
				return;
			}
			GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MailSendOk"));
        }
	}
}
