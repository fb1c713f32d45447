/*
 * Passes the whole pub task update response to GuildPubMgr's receive method, with no null or
 * result check here.
 */
using ALBasicProtocolPack;
using GC2GS.p022_PubOp;

namespace SLGGame
{
	public class GSSubDealer_022_004_PubTaskUpdateRes : WCGSubDealer<GC2GS_022_004_PubTaskUpdateRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_022_004_PubTaskUpdateRes _msg)
		{
			Singleton<GuildPubMgr>.instance.Recv_022_004_PubTaskUpdateRes(_msg);
		}
	}
}
