/*
 * Notifies BattleTeamMgr that a skill was taken off. It passes no data from the reply and checks
 * no result code.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_011_TeamPutDownSkill : WCGSubDealer<GC2GS_008_011_TeamPutDownSkillRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_011_TeamPutDownSkillRes _msg)
        {
            BattleTeamMgr.instance.OnRecvTeamPutDownSkill();
        }
    }
}
