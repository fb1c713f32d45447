/*
 * Forwards each decoded GC2GS_027_003 altar fetch response unchanged to DrawCardMgr through
 * Recv_027_003_AltarFetch; this dealer keeps no state of its own.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_027_003_AltarFetchRes : WCGSubDealer<GC2GS.p027_AltarOp.GC2GS_027_003_AltarFetchRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p027_AltarOp.GC2GS_027_003_AltarFetchRes _msg)
        {
            Singleton<DrawCardMgr>.instance.Recv_027_003_AltarFetch(_msg);
        }		
    }
}
