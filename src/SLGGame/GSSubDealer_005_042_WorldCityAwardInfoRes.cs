/*
 * Loads the world-city award list from the response into WorldMapCityMgr.
 */
namespace SLGGame
{
	public class GSSubDealer_005_042_WorldCityAwardInfoRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_042_WorldCityAwardInfoRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_042_WorldCityAwardInfoRes _msg)
		{
			// The list is cleared before RecAwardList runs, unlike the give-award reply, which
			// calls RecAwardList without clearing.
			WorldMapCityMgr.instance.ClearAwardList();
			WorldMapCityMgr.instance.RecAwardList(_msg.getInfoList());
		}
	}
}
