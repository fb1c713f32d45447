/*
 * Notifies BattleTeamMgr that a skill was put on. It passes no data from the reply and checks no
 * result code.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_010_TeamPutOnSkill : WCGSubDealer<GC2GS_008_010_TeamPutOnSkillRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_010_TeamPutOnSkillRes _msg)
        {
            BattleTeamMgr.instance.OnRecvTeamPutOnSkill();
        }
    }
}
