/*
 * Hands the player's march list from the reply straight to the battle team manager; nothing is
 * filtered or kept here.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_030_GetMyMarchListRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_030_GetMyMarchListRes>
	{
        public GSSubDealer_005_030_GetMyMarchListRes()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_030_GetMyMarchListRes _msg)
        {
            Singleton<BattleTeamMgr>.instance.OnRecvGetMyMarchList(_msg.getMarchList());
        }
    }

}
