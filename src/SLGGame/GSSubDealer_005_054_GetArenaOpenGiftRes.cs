/*
 * Hands the whole arena open-gift response to WorldMapCityMgr.Recv_005_054_GetArenaOpenGiftRes and
 * does no checks of its own.
 */
namespace SLGGame
{
	public class GSSubDealer_005_054_GetArenaOpenGiftRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_054_GetArenaOpenGiftRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_054_GetArenaOpenGiftRes _msg)
		{
			WorldMapCityMgr.instance.Recv_005_054_GetArenaOpenGiftRes(_msg);
		}
	}
}
