/*
 * Passes each decoded GC2GS_028_017 summary-update response straight to ActivityMgr's matching
 * receive method; the dealer itself neither reads nor changes the message at all.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_017_ActicitySummaryInfoUpdateRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_017_ActicitySummaryInfoUpdateRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_017_ActicitySummaryInfoUpdateRes _msg)
        {
            Singleton<ActivityMgr>.instance.Recv_028_017_ActicitySummaryInfoUpdateRes(_msg);
        }		
    }
}
