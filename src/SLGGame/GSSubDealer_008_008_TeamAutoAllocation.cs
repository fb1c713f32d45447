/*
 * Handles the reply to automatic team allocation. A non-success code logs and returns. Success
 * notifies BattleTeamMgr without passing it any data from the reply.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_008_TeamAutoAllocation : WCGSubDealer<GC2GS_008_008_TeamAutoAllocationRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_008_TeamAutoAllocationRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.Log("GC2GS_008_008_TeamAutoAllocationRes失败");
                return;
            }
            BattleTeamMgr.instance.OnRecvTeamAutoAllocation();
        }
    }
}
