/*
 * Forwards each decoded GC2GS_027_002 altar hero response unchanged to DrawCardMgr, which handles
 * it; this dealer keeps no state of its own.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_027_002_AltarHeroRes : WCGSubDealer<GC2GS.p027_AltarOp.GC2GS_027_002_AltarHeroRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p027_AltarOp.GC2GS_027_002_AltarHeroRes _msg)
        {
            Singleton<DrawCardMgr>.instance.Recv_027_002_AltarHeroRes(_msg);
        }		
    }
}
