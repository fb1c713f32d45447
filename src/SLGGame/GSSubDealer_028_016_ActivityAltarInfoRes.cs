/*
 * Receives the GC2GS_028_016 altar panel info message and forwards it unchanged to ActivityMgr's
 * Recv_028_016_ActivityAltarInfoRes; the dealer keeps no state.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_016_ActivityAltarInfoRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_016_ActicityAltarPanelInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_016_ActicityAltarPanelInfoRes _msg)
        {
            Singleton<ActivityMgr>.instance.Recv_028_016_ActivityAltarInfoRes(_msg);
        }		
    }
}
