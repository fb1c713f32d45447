/*
 * Registers a dealer for the GC2GS_028_014 panel info message; its handler makes no calls with the
 * message.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_028_014_ActicityPanelInfoRes : WCGSubDealer<GC2GS.p028_ActivityOp.GC2GS_028_014_ActicityPanelInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p028_ActivityOp.GC2GS_028_014_ActicityPanelInfoRes _msg)
        {
        }
    }
}
