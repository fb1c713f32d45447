/*
 * Handles the team exchange reply. A non-success code logs and returns. Success notifies
 * BattleTeamMgr without passing it any message data.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_007_TeamExchange : WCGSubDealer<GC2GS_008_007_TeamExchangeRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_007_TeamExchangeRes _msg)
        {
            if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.Log("GC2GS_008_007_TeamExchangeRes失败");
                return;
            }
            BattleTeamMgr.instance.OnRecvTeamExchange();
        }
    }
}
