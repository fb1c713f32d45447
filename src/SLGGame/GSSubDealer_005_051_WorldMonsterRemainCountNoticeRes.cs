/*
 * Passes the remaining count and monster id from a monster-count notice to
 * WorldMapResource.DeleteMonster, with no result-code or null check.
 */
namespace SLGGame
{
	public class GSSubDealer_005_051_WorldMonsterRemainCountNoticeRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_051_WorldMonsterRemainCountNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_051_WorldMonsterRemainCountNoticeRes _msg)
		{
			WorldMapResource.instance.DeleteMonster(_msg.getRemainCount(), _msg.getMonsterId());
		}
	}
}
