/*
 * Passes the marched future list from the response straight to PlayerInvadeMgr.RecMarchFutureList,
 * with no result-code or null check on the message.
 */
namespace SLGGame
{
	public class GSSubDealer_005_038_GetMarchedFutureListRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_038_GetMarchedFutureListRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_038_GetMarchedFutureListRes _msg)
		{
			PlayerInvadeMgr.instance.RecMarchFutureList(_msg.getMarched());
		}
	}
}
