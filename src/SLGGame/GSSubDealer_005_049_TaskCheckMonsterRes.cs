/*
 * Forwards the x and y position and the monster id from a task monster-check response to
 * WorldMapMgr.OnRecvTaskCheckMonster, checking no result code.
 */
namespace SLGGame
{
	public class GSSubDealer_005_049_TaskCheckMonsterRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_049_TaskCheckMonsterRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_049_TaskCheckMonsterRes _msg)
		{
			WorldMapMgr.instance.OnRecvTaskCheckMonster(_msg.getPosX(), _msg.getPosY(), _msg.getMonsterId());
		}
	}
}
