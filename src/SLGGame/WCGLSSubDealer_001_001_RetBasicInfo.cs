/*
 * Handles the login server's basic-info reply. It stores the uid on the account manager, updates
 * the player id, reports a login-success event and tags crash reports with that player id, then
 * sends the enter-game request back to the login server.
 */
namespace SLGGame {
    using ALBasicProtocolPack;
    using UnityEngine;
    using WCGLS2GC.p001_BasicOp;
    using XLua;

    [Hotfix]
    public class WCGLSSubDealer_001_001_RetBasicInfo : WCGSubDealer<WCGLS2GC_001_001_RetBasicInfo> {
        public WCGLSSubDealer_001_001_RetBasicInfo() {
        }

        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, WCGLS2GC_001_001_RetBasicInfo _msg) {
            Debug.Log("user id: " + _msg.getUid());
            WCGAccountMgr.instance.UID = _msg.getUid();
            CharacterMgr.instance.SetPlayerID(); //ecs UID to played ID
            WCGSDKMainId004ProtocolMgr.instance.processAD(CharacterMgr.instance.PlayerId.ToString(), EWCGMivitoPHPEventIndex.LOGIN_ACCOUNTSERVER_SUC);
            BuglyAgent.SetUserId(CharacterMgr.instance.PlayerId.ToString());
            WCGLSClientListener.instance.sendMesByLog(WCGLSWriter_001_LoginOp.make_001_002_EnterGame());
        }
    }
}
