/*
 * Handles the reply to moving a team into battle. A non-success code logs and returns. Success
 * notifies BattleTeamMgr without passing it any message data.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_003_TeamIntoBattle : WCGSubDealer<GC2GS_008_003_TeamIntoBattleRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_003_TeamIntoBattleRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.Log("GC2GS_008_003_TeamIntoBattleRes失败");
                return;
            }
            BattleTeamMgr.instance.OnRecvTeamIntoBattle();
        }
    }
}
