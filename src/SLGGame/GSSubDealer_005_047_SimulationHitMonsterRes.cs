/*
 * On a zero result code, CharacterMgr.isFirstMonster is cleared before DONE_SIMULATE_MONSTER is
 * broadcast, so the flag is already false when the message is sent; other codes are ignored.
 */
namespace SLGGame
{
	public class GSSubDealer_005_047_SimulationHitMonsterRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_047_SimulationHitMonsterRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_047_SimulationHitMonsterRes _msg)
		{
			if (_msg.getResultCode() == 0)
			{
				CharacterMgr.instance.isFirstMonster = false;
				SlgMsgSend.SendMsg(SlgMsgType.DONE_SIMULATE_MONSTER, null);
			}
		}
	}
}
