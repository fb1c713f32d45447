/*
 * Passes each decoded GC2GS_028_010 task progress response straight to ActivityMgr's matching
 * receive method; the dealer itself neither reads nor changes the message at all.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_010_ActicityTaskProgressInfoRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_010_ActicityTaskProgressInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_010_ActicityTaskProgressInfoRes _msg)
        {
            Singleton<ActivityMgr>.instance.Recv_028_010_ActicityTaskProgressInfoRes(_msg);
        }		
    }
}
