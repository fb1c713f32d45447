/*
 * Forwards the player's heroes and the NeedCheckEnumAttr value from the team property reply to
 * BattleTeamMgr. No result code is checked.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_013_TeamPropertyRes : WCGSubDealer<GC2GS_008_013_TeamPropertyRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_013_TeamPropertyRes _msg)
        {
            BattleTeamMgr.instance.OnRecvTeamProperty(_msg.getMyHeros() ,_msg.getNeedCheckEnumAttr());
        }
    }
}
