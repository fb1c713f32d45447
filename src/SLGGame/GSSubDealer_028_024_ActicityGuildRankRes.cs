/*
 * Turns a guild rank response into an SlgMsgRankGuildSystem built from the owner's rank and the
 * record list, then broadcasts it as RANK_GUILD_SYSTEM rather than calling a manager.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_024_ActicityGuildRankRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_024_ActicityGuildRankRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_024_ActicityGuildRankRes _msg)
        {
            SlgMsgSend.SendMsg(SlgMsgType.RANK_GUILD_SYSTEM, new SlgMsgRankGuildSystem(_msg.getOnwerRank(), _msg.getRecordList()));
        }		
    }
}
