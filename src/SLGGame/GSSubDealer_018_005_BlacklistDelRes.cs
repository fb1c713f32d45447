/*
 * On a zero result code, removes the player with the returned uid from ChatMgr's block list, shows
 * the unblock tip and redraws the chat window. Failures only log an error.
 */
using ALBasicProtocolPack;
using GC2GS.p018_ChatOp;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_018_005_BlacklistDelRes : WCGSubDealer<GC2GS_018_005_BlacklistDelRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_018_005_BlacklistDelRes _msg)
		{
			if (_msg.getResultCode() == 0)
			{
				Singleton<ChatMgr>.instance.DelBlockPlayer(_msg.getUid());
				SLGBasicUIWnd<GUIWndTipMessage,GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("RelieveBlock"));
				// The chat window is redrawn after the removal, so it reflects the shorter block
				// list.
				SLGBasicUIWnd<GUIWndChat,GUIMonoChat>.instance.RefreshChat();
			}
			else
			{
				Debug.LogError("GSSubDealer_018_005_BlacklistDelRes 删除屏蔽玩家失败！");
			}
		}
	}
}
