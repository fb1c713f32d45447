/*
 * Handles the reply to taking a team's ordnance out of battle. A non-success code logs and
 * returns. Success notifies BattleTeamMgr without passing it any data from the reply.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_006_TeamOrdnanceOutBattle : WCGSubDealer<GC2GS_008_006_TeamOrdnanceOutBattleRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_006_TeamOrdnanceOutBattleRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.Log("GC2GS_008_006_TeamOrdnanceOutBattleRes失败");
                return;
            }
            BattleTeamMgr.instance.OnRecvTeamOrdnanceOutBattle();
        }
    }
}
