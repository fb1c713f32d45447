/*
 * Handles the reply to taking a team out of battle. A non-success code logs and returns. Success
 * notifies BattleTeamMgr without passing it any message data.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_004_TeamOutBattle : WCGSubDealer<GC2GS_008_004_TeamOutBattleRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_004_TeamOutBattleRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.Log("GC2GS_008_004_TeamOutBattleRes失败");
                return;
            }
            BattleTeamMgr.instance.OnRecvTeamOutBattle();
        }
    }
}
