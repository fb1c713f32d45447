/*
 * Forwards the team powers from the reply to BattleTeamMgr's fight power update. No result code is
 * checked.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_012_TeamFightPowerRes : WCGSubDealer<GC2GS_008_012_TeamFightPowerRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_012_TeamFightPowerRes _msg)
        {
            BattleTeamMgr.instance.OnRecvTeamFightPowerUpdate(_msg.getTeamPowers());
        }
    }
}
