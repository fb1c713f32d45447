/*
 * Stores the relogin key from the reply through the static WCGGSClientListener.setReloginKey. The
 * message is not checked for null first.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
using WCGGS2GC;


namespace SLGGame
{
    public class WCGGSSubDealer_001_003_ReRetReloginKey : WCGSubDealer<WCGGS2GC.p001_BasicOp.WCGGS2GC_001_003_RetReloginKey>
    {

        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, WCGGS2GC.p001_BasicOp.WCGGS2GC_001_003_RetReloginKey _msg)
        {
            WCGGSClientListener.setReloginKey(_msg.getReloginKey());
        }
    }
}
