/*
 * Handles the heartbeat message. It overrides _dealProtocol directly on the base dealer, and the
 * empty body accepts the message and does nothing.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
using WCGGS2GC;


namespace SLGGame
{
    public class WCGGSSubDealer_001_002_HeartPack : _AALBasicProtocolSubOrderDealer<WCGGS2GC.p001_BasicOp.WCGGS2GC_001_002_HeartPack>
    {
        protected override void _dealProtocol(_IALProtocolDealer _dealer, WCGGS2GC.p001_BasicOp.WCGGS2GC_001_002_HeartPack _msg)
        {
        }
    }
}
