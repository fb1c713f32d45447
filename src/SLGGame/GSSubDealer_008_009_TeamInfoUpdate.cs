/*
 * Passes the team list and the hide value from a team info update straight to BattleTeamMgr. No
 * result code is checked.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_009_TeamInfoUpdate : WCGSubDealer<GC2GS_008_009_TeamInfoUpdateRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_009_TeamInfoUpdateRes _msg)
        {
            BattleTeamMgr.instance.OnRecvTeamInfoUpdate(_msg.getTeamList(), _msg.getIsHide());
        }
    }
}
