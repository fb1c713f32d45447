/*
 * On a zero result code, adds the returned blacklist entry to ChatMgr and shows the block success
 * tip. Any other code only logs an error, so the player sees no message.
 */
using ALBasicProtocolPack;
using GC2GS.p018_ChatOp;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_018_004_BlacklistAddRes : WCGSubDealer<GC2GS_018_004_BlacklistAddRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_018_004_BlacklistAddRes _msg)
		{
			if (_msg.getResultCode() == 0)
			{
				Singleton<ChatMgr>.instance.AddBlcokPlayer(_msg.getBlacklist());
				SLGBasicUIWnd<GUIWndTipMessage,GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("BlockSucceedTips"));
			}
			else
			{
				Debug.LogError("GSSubDealer_018_004_BlacklistAddRes 屏蔽玩家失败");
			}
		}
	}
}
