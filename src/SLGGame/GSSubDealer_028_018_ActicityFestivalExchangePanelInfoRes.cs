/*
 * Passes each decoded GC2GS_028_018 festival exchange panel response straight to ActivityMgr's
 * matching receive method; the dealer itself neither reads nor changes the message at all.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_018_ActicityFestivalExchangePanelInfoRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_018_ActicityFestivalExchangePanelInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_018_ActicityFestivalExchangePanelInfoRes _msg)
        {
            Singleton<ActivityMgr>.instance.Recv_028_018_ActicityFestivalExchangePanelInfoRes(_msg);
        }
    }
}
