/*
 * Hands the whole hegemony-state response to WorldMapCityMgr.Recv_005_053_GetCityHegemonyStateRes
 * and does no checks of its own.
 */
namespace SLGGame
{
	public class GSSubDealer_005_053_GetCityHegemonyStateRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_053_GetCityHegemonyStateRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_053_GetCityHegemonyStateRes _msg)
		{
			WorldMapCityMgr.instance.Recv_005_053_GetCityHegemonyStateRes(_msg);
		}
	}
}
