/*
 * Passes each decoded GC2GS_028_005 summary-delete response straight to ActivityMgr's matching
 * receive method; the dealer itself neither reads nor changes the message.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_005_ActicitySummaryInfoDelRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_005_ActicitySummaryInfoDelRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_005_ActicitySummaryInfoDelRes _msg)
        {
            Singleton<ActivityMgr>.instance.Recv_028_005_ActicitySummaryInfoDelRes(_msg);
        }		
    }
}
