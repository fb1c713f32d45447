/*
 * Handles the login server's enter-game result. On failure it logs the gate address, shows a
 * localized tip with a retry button wired to RetryLogin, and stops there. On success it reports an
 * event, logs out of the login-server connection, then logs into the gate server with the address,
 * uid and check code taken from the reply.
 */
namespace SLGGame {
    using System;
    using ALBasicProtocolPack;
    using UnityEngine;
    using WCGLS2GC.p001_BasicOp;
    using XLua;

    [Hotfix]
    public class WCGLSSubDealer_001_002_EnterGameRes : WCGSubDealer<WCGLS2GC_001_002_EnterGameRes> {
        public WCGLSSubDealer_001_002_EnterGameRes() {
        }

        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, WCGLS2GC_001_002_EnterGameRes _msg) {
            Debug.Log("WCGLSSubDealer_001_002_EnterGameRes");
            if (!_msg.getRes()) {
                Debug.LogErrorFormat("Get Gate Server Error! GateServerIp:{0} ServerPort:{1}", _msg.getGateServerIp(), _msg.getGateServerPort());

                string retString = SLGLanguageSqlite.instance.GetLanguage("#LoginConnectionServerFailTip");
                // A text still starting with '#' is treated as an untranslated key, so a fixed
                // English message is shown instead.
                if (retString[0] == '#') {
                    retString = "Network unreachable, please check network !";
                }

                CYNOTOMesMgr.instance.showOneBtnMes(retString, SLGLanguageSqlite.instance.getLanguage("#retry"), WCGLSClientListener.instance.RetryLogin);
                return;
            }

            WCGSDKMainId004ProtocolMgr.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.LS_ENTERGAME_SUC);

            Debug.Log("Get Uid: " + WCGAccountMgr.instance.UID + " ServerIp: " + _msg.getGateServerIp() + " ServerPort: " + _msg.getGateServerPort());
            // Logout errors are only logged, so the gate-server login below still runs.
            try {
                WCGLSClientListener.instance.logout();
            }
            catch (Exception e) {
                Debug.LogErrorFormat(" WCGLSClientListener.instance.logout() error: {0}", e.Message);
            }
            Debug.Log("---LoginGateServer");
            //登录到GS
            WCGGSClientListener.login(_msg.getGateServerIp(), _msg.getGateServerPort(), WCGAccountMgr.instance.UID, _msg.getCheckCode());
        }
    }
}
