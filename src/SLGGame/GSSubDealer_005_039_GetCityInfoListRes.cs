/*
 * Hands the response's city list to WorldMapCityMgr.SetData, doing no result-code or null check of
 * its own.
 */
namespace SLGGame
{
	public class GSSubDealer_005_039_GetCityInfoListRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_039_GetCityInfoListRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_039_GetCityInfoListRes _msg)
		{
			WorldMapCityMgr.instance.SetData(_msg.getCityList());
		}
	}
}
