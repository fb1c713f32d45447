/*
 * Handles the reply to putting a team's ordnance into battle. A non-success code logs and returns.
 * Success notifies BattleTeamMgr without passing it any data from the reply.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_005_TeamOrdnanceIntoBattle : WCGSubDealer<GC2GS_008_005_TeamOrdnanceIntoBattleRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_005_TeamOrdnanceIntoBattleRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.Log("GC2GS_008_005_TeamOrdnanceIntoBattleRes失败");
                return;
            }
            BattleTeamMgr.instance.OnRecvTeamOrdnanceIntoBattle();
        }
    }
}
