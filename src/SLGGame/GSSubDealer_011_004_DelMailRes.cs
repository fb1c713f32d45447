/*
 * On a successful delete-mail response, shows the DeleteSucceed tip, plays audio clip 20024 at the
 * main camera's position and has MailMgr remove the returned ids. A failure is only logged.
 */
using GC2GS.p011_InteractionOp;
using UnityEngine;

namespace SLGGame {
	public class GSSubDealer_011_004_DelMailRes : WCGSubDealer<GC2GS_011_004_DelMailRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_004_DelMailRes _msg) {
			if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCEED) {
				Debug.LogError("GSSubDealer_011_004_DelMailRes : ɾ���ʼ�ʧ�ܣ�");
                return;
            }
			GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("DeleteSucceed"));
			PlayAudioMgr.instance.playOneShotClip(20024,null, WCGGame.instance.mainCamera.transform.position);
			MailMgr.instance.DelMail(_msg.getIds());
        }
	}
}
