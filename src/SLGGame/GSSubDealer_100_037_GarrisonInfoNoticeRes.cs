/*
 * Forwards the team id from a garrison notice to the world map manager's
 * OnRecvRefreshGarrisonWall.
 */
namespace SLGGame
{
	public class GSSubDealer_100_037_GarrisonInfoNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_037_GarrisonInfoNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_037_GarrisonInfoNoticeRes _msg)
		{
			Singleton<WorldMapMgr>.instance.OnRecvRefreshGarrisonWall( _msg.getTeamId() );
		}
	}
}
