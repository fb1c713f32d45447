/*
 * Handles the basic-info reply. It reports a success event, requests account info and guide info,
 * and sends the stored messaging token when one is present. It then records the server's resource
 * version and timezone.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;
using WCGGS2GC;


namespace SLGGame
{
    public class WCGGSSubDealer_001_001_ReqBasicInfo : WCGSubDealer<WCGGS2GC.p001_BasicOp.WCGGS2GC_001_001_RetBasicInfo>
    {

        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, WCGGS2GC.p001_BasicOp.WCGGS2GC_001_001_RetBasicInfo _msg)
        {
            WCGSDKMainId004ProtocolMgr.instance.processAD(string.Empty,
                    EWCGMivitoPHPEventIndex.GS_001_001_SUC, string.Empty);

            WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_021_ReqAccountInfo());
            WCGGSClientListener.instance.reqGuideInfo();


            // The token is logged even when it is empty. It is sent only when it is neither null
            // nor empty, always with 0 as the second argument.
            Debug.Log("Google Token: " + SettingMgr.instance.firebaseMessageToken);
            if (!string.IsNullOrEmpty(SettingMgr.instance.firebaseMessageToken))
            {
                WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_020_SetGoogleToken(SettingMgr.instance.firebaseMessageToken, 0));
            }

            SLGGameResModule.instance.setServerResVersion(_msg.getVersion());
            WCGGame.instance.ServerTimeZone = _msg.getTimezone();
        }
    }
}
