/*
 * Hands the server's list of cached chat messages to ChatMgr as one batch, with no result-code
 * check or broadcast here.
 */
using ALBasicProtocolPack;
using GC2GS.p018_ChatOp;

namespace SLGGame
{
	public class GSSubDealer_018_006_ChatCacheRes : WCGSubDealer<GC2GS_018_006_ChatCacheRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_018_006_ChatCacheRes _msg)
		{
			Singleton<ChatMgr>.instance.RecChatInfoList(_msg.getChat());

		}
	}
}
