/*
 * Passes each decoded GC2GS_028_001 activity summary response straight to ActivityMgr's matching
 * receive method; the dealer itself neither reads nor changes the message.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_001_ActivitySummaryInfoRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_001_ActivitySummaryInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_001_ActivitySummaryInfoRes _msg)
        {
            Singleton<ActivityMgr>.instance.Recv_028_001_ActivitySummaryInfoRes(_msg);
        }		
    }
}
