/*
 * Passes each decoded GC2GS_028_006 activity click response straight to ActivityMgr's matching
 * receive method, leaving the message untouched.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_006_ActicityClickRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_006_ActicityClickRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_006_ActicityClickRes _msg)
        {
            Singleton<ActivityMgr>.instance.Recv_028_006_ActicityClickRes(_msg);
        }		
    }
}
