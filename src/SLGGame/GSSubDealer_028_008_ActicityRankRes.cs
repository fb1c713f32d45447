/*
 * Turns a rank response into an SlgMsgRankSystem built from the owner's rank and the record list,
 * and broadcasts it as RANK_SYSTEM instead of calling a manager.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_008_ActicityRankRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_008_ActicityRankRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_008_ActicityRankRes _msg)
        {
        	SlgMsgSend.SendMsg(SlgMsgType.RANK_SYSTEM, new SlgMsgRankSystem(_msg.getOwnerRank(), _msg.getRecordList()));
        }		
    }
}
