/*
 * Reports the outcome of sending a chat message. Result code 3 shows the localized chat-blocking
 * tip to the player, any other nonzero code only logs an error, and zero does nothing at all.
 */
using ALBasicProtocolPack;
using GC2GS.p018_ChatOp;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_018_001_ChatSendRes : WCGSubDealer<GC2GS_018_001_ChatSendRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_018_001_ChatSendRes _msg)
		{
			if (_msg.getResultCode() == 3)
			{
				string tip = SLGLanguageSqlite.instance.GetLanguage("Chatblockinginstructions");
				SLGBasicUIWnd<GUIWndTipMessage,GUIMonoTipMessage>.instance.showTextInfo(tip);
			}
			else if (_msg.getResultCode() != 0)
			{
				Debug.LogError("GSSubDealer_018_001_ChatSendRes 失败");
			}
			
		}
	}
}
