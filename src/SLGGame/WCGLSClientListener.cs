/*
 * Manages the single client connection to the LS login server. The static login replaces any
 * existing instance, and the new instance logs in and starts a once-a-second timer check. Incoming
 * bytes go to WCGLSProtocolDispather. On success, LoginSuc stores the account and login token and
 * requests basic info. On an init, connection, login, disconnect or timeout failure, the code
 * clears the instance, stops the timer through Dispose, and then either retries on its own or
 * shows a retry dialog.
 */
using System;
using UnityEngine;
using GarvaFen;
using ALBasicProtocolPack;
using UnityEngine.UI;

namespace SLGGame
{
    public class WCGLSClientListener : _AALBasicClient
    {
        /// <summary>
        /// Static, so consecutive init and connection failures are counted across the new instances
        /// that each retry creates.
        /// </summary>
        static int _m_iReconnectTime = 0;
        static WCGLSClientListener _g_instance;
        public static WCGLSClientListener instance
        {
            get
            {
                return _g_instance;
            }
        }

        /// <summary>
        /// Any existing instance is logged out before the new one is created, so _g_instance holds
        /// at most one.
        /// </summary>
        public static void login(string _connectIp, int _port, int _clientType, string _userName, string _password, string _customMsg = "")
        {
            if (_g_instance != null)
            {
                _g_instance.logout();
                _g_instance = null;
            }
            _g_instance = new WCGLSClientListener(_connectIp, _port, _clientType, _userName, _password, _customMsg);
            _g_instance.login();
        }
        
        protected WCGLSClientListener(string _connectIp, int _port, int _clientType, string _userName, string _password, string _customMsg) :
            base(_connectIp, _port, _clientType, _userName, _password, _customMsg)
        {
        }

        protected override void login()
        {
            // The login time is recorded after base.login, so CheckSocketConnected measures its
            // 15-second limit from this point.
            base.login(1024 * 1024);
            _m_ls_loginTime = Time.realtimeSinceStartup;
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CheckSocketConnected);
        }

        /// <summary>
        /// Only stops the timer check and does not log out; callers such as TimeoutPrcess do that
        /// themselves.
        /// </summary>
        protected override void Dispose()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CheckSocketConnected);
        }

        public override void receiveMes(byte[] _mes)
        {
            // Every received packet goes to the shared dispatcher along with this listener.
            Singleton<WCGLSProtocolDispather>.instance.DealProtocol(this, _mes);
        }

        public override void InitFail()
        {
            Dispose();

            _g_instance = null;
            // Trace: failures one to nine stay below 10 and each schedules an automatic login with
            // the same address, port, type, name and password. The tenth failure resets the count
            // to 0 and shows a dialog whose button starts one more login.
            _m_iReconnectTime += 1;
            if (_m_iReconnectTime < 10)
            {
                Debug.LogError("初始化连接失败，1秒后重试登录！");
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                {
                    login(getConnectIP(), getConnectPort(), getClientType(), getUserName(), getUserPassword());

                }), 1);
            }
            else
            {
                _m_iReconnectTime = 0;
                var _tip = SLGLanguageSqlite.instance.GetLanguage("#LoginConnectionServerFailTip");
                CYNOTOMesMgr.instance.showOneBtnMes(_tip, SLGLanguageSqlite.instance.getLanguage("#retry"), () =>
                    {
                        ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                            {
                                login(getConnectIP(), getConnectPort(), getClientType(), getUserName(), getUserPassword());
                            }), 1);

                    });
            }
        }

        //发生了网络上的异常
        public override void ConnectFail()
        {
            Dispose();

            _g_instance = null;
            // Counts the same way as InitFail, but after ten failures the dialog's button goes
            // through RetryLogin, which checks the network first.
            _m_iReconnectTime += 1;
            if (_m_iReconnectTime < 10)
            {
                Debug.LogError("连接服务器失败，1秒后重试登录！, ip: " + getConnectIP() + "\tport: " + getConnectPort() + "\tuser: " + getUserName());

                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                {
                    login(getConnectIP(), getConnectPort(), getClientType(), getUserName(), getUserPassword());

                }), 1);
            }
            else
            {
                _m_iReconnectTime = 0;
                var _tip = SLGLanguageSqlite.instance.GetLanguage("#LoginConnectionServerFailTip");
                CYNOTOMesMgr.instance.showOneBtnMes(_tip, SLGLanguageSqlite.instance.getLanguage("#retry"), () =>
                {
                    RetryLogin();
                });
            }
        }

        //发生了登录上的异常
        public override void LoginFail()
        {
			Dispose();

			// Unlike the other failure paths, this one also clears the stored login token before
			// prompting.
			WCGLoginTokenSetting.instance.ClearSettinInfo();
            _g_instance = null;
            var _tip = SLGLanguageSqlite.instance.GetLanguage("#LoginConnectionServerFailTip");
            CYNOTOMesMgr.instance.showOneBtnMes(_tip, SLGLanguageSqlite.instance.getLanguage("#retry"), () =>
                {
                    RetryLogin();
                });
        }

        public override void Disconnect(DisconnectReason _reason)
        {
            Dispose();

            _g_instance = null;
            var _tip = SLGLanguageSqlite.instance.GetLanguage("#LoginConnectionServerFailTip");
            // A disconnect never retries on its own and does not touch the failure count; the
            // user's button starts a new login after the delay.
            CYNOTOMesMgr.instance.showOneBtnMes(_tip, SLGLanguageSqlite.instance.getLanguage("#retry"), () =>
                {
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                        {
                            login(getConnectIP(), getConnectPort(), getClientType(), getUserName(), getUserPassword());

                        }), 1);
                });
        }

        public override void LoginSuc(string _customRetMsg)
        {
            // Stopping the timer here means a successful login is never treated as a timeout.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CheckSocketConnected);
            Debug.Log("LS LoginSuc");
           
            Debug.Log("LS Server Login Suc! code: " + _customRetMsg);

            
            // 记录登录用户名密码 
            try
            {
                // Each step has its own try block, so an exception while recording the account,
                // setting the current user, saving the token or checking guest binding is logged.
                // The later steps, including the basic-info request, still run.
                WCGAccountMgr.instance.RecordUser(getUserName(), getUserPassword());
            }
            catch(Exception _e)
            {
                Debug.LogErrorFormat("增加用户数据时异常 ErrorMsg: {0}", _e.Message);
            }

            //当前的登陆用户数据
            try
            {
                WCGAccountMgr.instance.setCurUseUser(getUserName());

            }
            catch(Exception _e)
            {
                Debug.LogErrorFormat("设置当前使用用户时异常 ErrorMsg: {0}", _e.Message);
            }

            //当前的登录回调数据
            try
            {
                WCGLoginTokenSetting.instance.SaveLoginToken(getUserName(), _customRetMsg);
            }
            catch(Exception _e)
            {
                Debug.LogErrorFormat("保存当前登录回调LoginToken时异常 ErrorMsg: {0}", _e.Message);
            }

            try // 查询游客用户是否和中台用户绑定
            {
                // Only guest accounts ask for their binding state.
                if(Ixdalor2SDKUserRegistLocalSave.instance.Orgfrom == "guest")
                {
                    WCGSDKMainId002ProtocolMgr.instance.reqGuestBindState();
                }
            }
            catch(Exception _e)
            {
                Debug.LogErrorFormat("查询游客用户绑定状态时异常 ErrorMsg: {0}", _e.Message);
            }
            // 登陆大厅后查询大厅需要的数据
            sendMesByLog(WCGLSWriter_001_LoginOp.make_001_001_ReqBasicInfo());
        }

        public void sendMesByLog(_IALProtocolStructure _mes)
        {
            // When the game setting printProtocol is on, the message type and its properties are
            // logged before sending.
            if(Singleton<WCGGame>.instance.mainCamera.wcgGameSetting.printProtocol)
            {
                WCGCommon.NetSend(string.Format("<color=red>C -> S: {0} ; </color> {1}",
                    _mes.GetType().Name,
                    WCGCommon.GetInfoPropertys(_mes))
                );
            }
            sendMes(_mes);
        }

        protected override bool _onInitConnection()
        {
            // Reports the connection as initialised with no extra work.
            return true;
        }

        void endLoginWait()
        {
            if (_ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.isEntered)
            {
                _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.quitScene();
            }
        }

        private void CheckSocketConnected(System.Object _obj)
        {
            // _m_ls_loginTime stays 0 until login runs, so ticks before then are ignored.
            if (_m_ls_loginTime < 0.1f)
            {
                return;
            }
            var _curTime = Time.realtimeSinceStartup;
            var _deltaTime = _curTime - _m_ls_loginTime;
            var _userName = getUserName();

            // Example: a login at 100.0 s and a tick at 115.5 s give 15.5, which is past the limit
            // and triggers TimeoutPrcess.
            if (_deltaTime > 15f)
            {
                var _errorMsg = string.Format("登录LS超时15s！ 进入超时处理, 用户名:{0}", _userName);
                Debug.unityLogger.LogError("LSLoginError", _errorMsg);
                TimeoutPrcess();
            }
        }

        public void RetryLogin()
        {
            // With no network, the login stage is told about the failure and nothing else happens.
            // Otherwise the timer is stopped and the whole game login restarts through
            // WCGGame.ReLogin.
            if (Application.internetReachability == NetworkReachability.NotReachable)
            {
                CYNOTOStageLogin.OnFailProcess(LoginStageError.download_disconnect, "Internet is not reachable");
                return;
            }
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CheckSocketConnected);
            Singleton<WCGGame>.instance.ReLogin();
        }

        float _m_ls_loginTime = 0;
        bool netFlag = true;
        const float login_timeout = 5.0f;
        void TimeoutPrcess()
        {
            // The current instance is logged out and cleared before the dialog appears, so the
            // next login starts with no instance held.
            _g_instance.logout();
            _g_instance = null;
            Dispose();
            var _tip = SLGLanguageSqlite.instance.GetLanguage("#LoginConnectionServerFailTip");
            // If the looked-up text still starts with '#', a fixed English message is shown
            // instead.
            if (_tip[0] == '#')
            {
                _tip = "Network unreachable, please check network !";
            }
            CYNOTOMesMgr.instance.showOneBtnMes(_tip, SLGLanguageSqlite.instance.getLanguage("#retry"), () =>
            {
                RetryLogin();
            });
        }
    }
}
