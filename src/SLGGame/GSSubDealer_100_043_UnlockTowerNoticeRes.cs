namespace SLGGame
{
	public class GSSubDealer_100_043_UnlockTowerNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_043_UnlockTowerNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_043_UnlockTowerNoticeRes _msg)
		{
			WallBuidlingModel wallInfo= (WallBuidlingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.CityWall);
			wallInfo.towerId = _msg.getTowerId();
		}
	}
}
