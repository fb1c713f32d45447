/*
 * Forwards the whole city common-info response to WorldMapCityMgr.RecCommonInfo, checking no
 * result code here.
 */
namespace SLGGame
{
	public class GSSubDealer_005_041_GetCityCommonInfoRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_041_GetCityCommonInfoRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_041_GetCityCommonInfoRes _msg)
		{
			WorldMapCityMgr.instance.RecCommonInfo(_msg);
		}
	}
}
