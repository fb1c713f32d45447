/*
 * Passes each decoded GC2GS_028_007 hunt activity response straight to ActivityMgr's matching
 * receive method, leaving the message untouched.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_007_ActicityHuntInfoRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_007_ActicityHuntInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_007_ActicityHuntInfoRes _msg)
        {
            Singleton<ActivityMgr>.instance.Recv_028_007_ActicityHuntInfoRes(_msg);
        }		
    }
}
