/*
 * Forwards each decoded GC2GS_028_015 activity altar hero response unchanged to DrawCardMgr rather
 * than ActivityMgr, keeping no state here.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_015_ActivityAltarHeroRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_015_ActivityAltarHeroRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_015_ActivityAltarHeroRes _msg)
        {
            Singleton<DrawCardMgr>.instance.Recv_028_015_ActivityAltarHeroRes(_msg);
        }		
    }
}
