/*
 * Handles a march fight result notice. It asks the world map resource store to delete the monster
 * tied to the given player uid and team id, and passes along whether the fight was won.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_016_NoticeMarchFightResult : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_016_NoticeMarchFightResult>
	{
		// Role Function : 行军战斗结果
        public GSSubDealer_005_016_NoticeMarchFightResult()
        {

        }

		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_016_NoticeMarchFightResult _msg)
		{
            Singleton<WorldMapResource>.instance.DeleteMonster(_msg.getUid(), _msg.getTeamId(), _msg.getWin());

        }
	}

}
