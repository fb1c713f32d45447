/*
 * Passes the whole pub task cancel response to GuildPubMgr's receive method, with no null or
 * result check here.
 */
using ALBasicProtocolPack;
using GC2GS.p022_PubOp;

namespace SLGGame
{
	public class GSSubDealer_022_003_PubTaskCancelRes : WCGSubDealer<GC2GS_022_003_PubTaskCancelRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_022_003_PubTaskCancelRes _msg)
		{
			Singleton<GuildPubMgr>.instance.Recv_022_003_PubTaskCancelRes(_msg);
		}
	}
}
