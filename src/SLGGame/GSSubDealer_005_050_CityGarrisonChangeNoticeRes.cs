/*
 * Applies a garrison-change notice by storing its count through
 * WorldMapMgr.SetOtherPlayerGarrisonCount, and ignores a null message.
 */
namespace SLGGame
{
	public class GSSubDealer_005_050_CityGarrisonChangeNoticeRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_050_CityGarrisonChangeNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_050_CityGarrisonChangeNoticeRes _msg)
		{
			if (_msg != null)
			{
				WorldMapMgr.instance.SetOtherPlayerGarrisonCount(_msg.getGarrisonCount());
				// The wall window is refreshed only while it is shown, and only after the new
				// count has been stored.
				if (SLGBasicUIWnd<GUIWndBuildingWall, GUIMonoBuildingWall>.instance.isShow)
				{
					SLGBasicUIWnd<GUIWndBuildingWall, GUIMonoBuildingWall>.instance.RefreshGarrisonCount();
				}
			}
		}
	}
}
