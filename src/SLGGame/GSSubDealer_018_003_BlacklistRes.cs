/*
 * Passes the server's blacklist to ChatMgr's refresh method, with no result-code check, tip or
 * other UI update here.
 */
using ALBasicProtocolPack;
using GC2GS.p018_ChatOp;

namespace SLGGame
{
	public class GSSubDealer_018_003_BlacklistRes : WCGSubDealer<GC2GS_018_003_BlacklistRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_018_003_BlacklistRes _msg)
		{
			Singleton<ChatMgr>.instance.RefreshBlockPlayer(_msg.getBlacklist());
		}
	}
}
