/*
 * Handles the level reward chapter update response by passing the whole message to the LevelMgr
 * singleton, with no null or result-code check here.
 */
using ALBasicProtocolPack;
using GC2GS.p016_LevelOp;

namespace SLGGame
{
	public class GSSubDealer_016_007_LevelRewardChapterUpdateRes : WCGSubDealer<GC2GS_016_007_LevelRewardChapterUpdateRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_016_007_LevelRewardChapterUpdateRes _msg)
		{
			Singleton<LevelMgr>.instance.Recv_016_007_LevelRewardChapterAddRes(_msg);
		}
	}
}
