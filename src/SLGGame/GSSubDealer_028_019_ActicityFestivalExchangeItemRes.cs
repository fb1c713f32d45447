/*
 * Passes each decoded GC2GS_028_019 festival item exchange response straight to ActivityMgr's
 * matching receive method; the dealer itself neither reads nor changes the message at all.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_019_ActicityFestivalExchangeItemRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_019_ActicityFestivalExchangeItemRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_019_ActicityFestivalExchangeItemRes _msg)
        {
            Singleton<ActivityMgr>.instance.Recv_028_019_ActicityFestivalExchangeItemRes(_msg);
        }
    }
}
