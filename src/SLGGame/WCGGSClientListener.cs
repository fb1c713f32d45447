/*
 * Keeps the client's single gate server connection: login creates a static instance after logging
 * out any earlier one, and incoming bytes go to WCGGSProtocolDispather. After LoginSuc a
 * per-second timer runs CheckSocketConnected, which watches the socket and a heartbeat and, on
 * loss or time-out, removes the timer hooks and calls reLoginSlient. That path saves the unsent
 * queue into a static backup and logs in again through the login server; the next LoginSuc resends
 * the backup and asks for player info. Failed connects or logins of the normal type retry up to
 * ten times, and the static count resets on success.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography; 
using UnityEngine;
using ALBasicProtocolPack;
using GarvaFen; 
using System.Net.Sockets;


/*file head end*/


namespace SLGGame
{
    public partial class WCGGSClientListener : GarvaFen._AALBasicClient
    {
        /// <summary>
        /// The one live listener; login replaces it, reLoginSlient sets it to null, and the
        /// instance property returns whatever is current.
        /// </summary>
        private static WCGGSClientListener _g_instance;
        private static string _g_reloginKey;
        /// <summary>
        /// Type of the current login attempt; ConnectFail and LoginFail only schedule a retry when
        /// it is NORMAL, so failures after reLoginSlient set WITH_RELOGIN_KEY are not retried by
        /// them.
        /// </summary>
        private static EClientGSLoginType _g_eLoginType;

        private GarvaFen.ALStepCounter _m_scReqPlayerInfoStepCounter;//请求玩家信息之前阶段计数器

        /// <summary>
        /// The base receives the client type as int and the uid as a string; uid and token are also
        /// kept here so the retry paths can call login with the same values.
        /// </summary>
        protected WCGGSClientListener(string _connectIp, int _port, EClientGSLoginType _clientType, long _uid, string _token)
            : base(_connectIp, _port, (int)_clientType, _uid.ToString(), _token, string.Empty)
        {
            uid = _uid;
            token = _token;
        }
        public static WCGGSClientListener instance
        {
            get
            {
                return _g_instance;
            }
        }

        internal static void setReloginKey(string _key)
        {
            _g_reloginKey = _key;
        }

        public static void login(string _connectIp, int _port, long _uid, string _token)
        {
            // Logging out the old instance before replacing it keeps one gate connection at a
            // time.
            if (_g_instance != null)
            {
                _g_instance.logout();
                _g_instance = null;
            }
            _g_eLoginType = EClientGSLoginType.NORMAL;
            _g_instance = new WCGGSClientListener(_connectIp, _port, _g_eLoginType, _uid, _token);
            _g_instance.login();
        }

        /// <summary>
        /// Shared by ConnectFail and LoginFail across instances, so ten failures in total, of
        /// either kind, stop the retries until LoginSuc sets it back to 0.
        /// </summary>
        private static int _g_tryLoginCount = 0;
        private static bool _g_bLocalResLoadOver = false;

        /// <summary>
        /// Serialized messages held across a reconnect: filled by reLoginSlient and CacheMes, sent
        /// and emptied by the next LoginSuc; being static, it outlives the instance that is
        /// dropped.
        /// </summary>
        private static List<byte[]> _m_sendMsgListBackup = new List<byte[]>();
        /// <summary>
        /// Set by reLoginSlient and read by LoginSuc, which only then raises RECONNECTED and
        /// requests player info again.
        /// </summary>
        private static bool _s_Reconnecting = false;
        private void reLoginSlient()
        {
            _s_Reconnecting = true;
            SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.showWnd(null);	
            if (_g_instance != null)
            {
                _g_instance.logout();
                // Emptied before copying, so entries from before this relogin, including any added
                // by CacheMes, are not kept.
                _m_sendMsgListBackup.Clear();
                _g_instance.CopyMsgSendList(ref _m_sendMsgListBackup);
                if (_m_sendMsgListBackup.Count > 0)
                {
                    Debug.LogFormat("缓存当前未发送的消息队列, 消息个数为:{0}", _m_sendMsgListBackup.Count);
                }
                _g_instance = null;

            }

            // Marks this as a relogin, which turns off the automatic retry in ConnectFail and
            // LoginFail.
            _g_eLoginType = EClientGSLoginType.WITH_RELOGIN_KEY;
            //using reconnect key

            string ip = Singleton<WCGGame>.instance.GetConnectServerIpV4();
            int port = Singleton<WCGGame>.instance.GetConnectServerPort();
            // Without a saved uid, token or server IP the silent path cannot log in, so the
            // spinner is hidden and the full ReLogin flow takes over; otherwise the login server
            // is contacted with the stored uid and token.
            if (string.IsNullOrEmpty(WCGLoginTokenSetting.instance.GetLoginUID())
                || string.IsNullOrEmpty(WCGLoginTokenSetting.instance.GetLoginToken())
                || string.IsNullOrEmpty(Singleton<WCGGame>.instance.GetConnectServerIpV4()))
            {
                SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.hideWnd(null);
                Singleton<WCGGame>.instance.ReLogin();
            }
            else
            {
                WCGLSClientListener.login(ip, port, (int)EClientLSLoginType.TOKEN_WITH_UUID, WCGLoginTokenSetting.instance.GetLoginUID(),
                                             WCGLoginTokenSetting.instance.GetLoginToken(),
                                             string.Empty);
            }
        }
        public GarvaFen.ALStepCounter reqBeforePlayerInfoStepCounter
        {
            get
            {
                return _m_scReqPlayerInfoStepCounter;
            }
        }

        private long uid;

        private string token;

        /// <summary>
        /// 用户UID
        /// </summary>
        public long UID
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// 用户token
        /// </summary>
        public string Token
        {
            get
            {
                return token;
            }
        }

        public static string ReloginKey
        {
            get
            {
                return _g_reloginKey;
            }
        }

        /// <summary>
        /// Removes the two handlers LoginSuc registers, so the per-second check and the
        /// force-offline notice stop reaching this instance.
        /// </summary>
        protected override void Dispose()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CheckSocketConnected);
            SlgMsgSend.UnregisterMsg(SlgMsgType.FORCEOFFLINENOTICE, ForeOfflineNotice);
        }

        public override void receiveMes(byte[] _msg)
        {
            // Dispatch runs first, so the protocol handlers have applied the message before
            // _dealActAfterRecv sees the same bytes.
            Singleton<WCGGSProtocolDispather>.instance.DealProtocol(this, _msg);
            _dealActAfterRecv(_msg);
        }

        public override void InitFail()
        {
            Debug.LogError("初始化 gate server失败！");
            // The timer is removed so the old instance stops checking its socket; the new login is
            // queued with a delay of 1 and without checking the retry count.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CheckSocketConnected);

            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
            {
                WCGGSClientListener.login(getConnectIP(), getConnectPort(), UID, Token);
            }), 1);
        }

        private bool _forceOffline = false;
        public override void ConnectFail()
        {
            Debug.LogError("链接 gate server失败！");
            // Example: starting from 0, failures 1 to 10 each raise the count and may schedule a
            // retry; at the eleventh the count is already 10, so only the error is logged.
            if (_g_tryLoginCount < 10)
            {
                _g_tryLoginCount++;
                Debug.LogError(string.Format("第 {0} 次尝试登录 gate server"
                                             , _g_tryLoginCount));
                if (_g_eLoginType == EClientGSLoginType.NORMAL)
                {
                    SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.showWnd(null);
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CheckSocketConnected);

                    // The retry is queued through addMonoTask with a delay of 1 rather than called
                    // inside this failure callback.
                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                    {
                        WCGGSClientListener.login(getConnectIP(), getConnectPort(), UID, Token);
                    }), 1);
                }
            }
        }

        public override void LoginFail()
        {
            Debug.LogError("登录   gate server 失败！");
            if (_g_tryLoginCount < 10)
            {
                _g_tryLoginCount++;

                Debug.LogError(string.Format("第 {0} 次尝试登录 gate 服务器",
                                             _g_tryLoginCount));
                if (_g_eLoginType == EClientGSLoginType.NORMAL)
                {
                    SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.showWnd(null);
                    SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CheckSocketConnected);

                    ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                    {
                        WCGGSClientListener.login(getConnectIP(), getConnectPort(), UID, Token);
                    }), 1);
                }
            }
        }

        public override void Disconnect(GarvaFen.DisconnectReason _reason)
        {
            // Only shows the spinner and logs; reconnection is left to CheckSocketConnected, which
            // finds the closed socket on a later tick while its timer is still registered.
            SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.showWnd(null);

            Debug.LogError("断开 gate server ！");
        }

        public override void LoginSuc(string _customRetMsg)
        {
            Debug.Log("登录 gate server 成功！");
            // A successful login resets the shared retry budget.
            _g_tryLoginCount = 0;

            //发送上一次发送失败的消息队列
            if (_m_sendMsgListBackup.Count > 0)
            {
                Debug.Log("发送上一次发送失败的消息队列");
                // The backup is handed to the connection before the timers are registered and
                // before reqPlayerInfo, so messages saved before the drop go out first.
                sendCacheMes(_m_sendMsgListBackup);
                _m_sendMsgListBackup.Clear();
            }
            SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.hideWnd(null);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CheckSocketConnected);
            SlgMsgSend.RegisterMsg(SlgMsgType.FORCEOFFLINENOTICE, ForeOfflineNotice);
            if (_s_Reconnecting)//重连成功,收到TCP连接建立回调
            {
                // Only a reconnect raises RECONNECTED and a fresh player info request.
                SlgMsgSend.SendMsg(SlgMsgType.RECONNECTED, null);
                Singleton<CharacterMgr>.instance.reqPlayerInfo();
            }
            _s_Reconnecting = false;

            Debug.Log("---GS LoginSuc");
        }
        public void sendMesByLog(ALBasicProtocolPack._IALProtocolStructure _mes)
        {
            if (Singleton<WCGGame>.instance.mainCamera.wcgGameSetting.printProtocol)
            {
                // Logging skips main order GS_001_BasicOp with sub order 5; the message is still
                // sent below whether or not logging is on.
                if (!(_mes.getMainOrder() == (int)GSMainOrderDef.GS_001_BasicOp && _mes.getSubOrder() == 5))
                {
                    WCGCommon.NetSend(string.Format("<color=red>C -> S: {0} ; </color> {1}", _mes.GetType().Name, WCGCommon.GetInfoPropertys(_mes)));
                }
            }
            this.sendMes(_mes);
        }
        
        protected override bool _onInitConnection()
        {
            // Always accepts the connection setup.
            return true;
        }

        internal static void onLocalResLoadOver()
        {
            _g_bLocalResLoadOver = true;
        }
        public static bool IsLocalResLoadOver
        {
            get
            {
                return _g_bLocalResLoadOver;
            }
        }
        public void reqGuideInfo()
        {
            Debug.Log("开始申请引导数据，完成后再请求玩家信息！");
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GS_001_001_REQUEST, string.Empty, true, false);
            sendMesByLog(GSWriter_001_PlayerOp.make_001_011_GetGuideInfo());
        }

        void ForeOfflineNotice(object _obj)
        {
            // Only sets the flag; the next CheckSocketConnected tick sees it and disposes without
            // starting a reconnect.
            _forceOffline = true;
        }

        void CheckSocketConnected(object _obj)
        {
            // Checks are skipped on the login stage, before the stage is inited and while the app
            // is paused, so none of these cases counts as a drop.
            GarvaFen._AALBasicGameStage _curStage = GarvaFen.ALGameStageCore.instance.curGameStage;
            if (_curStage is CYNOTOStageLogin) return;
            if (!_curStage.isInited) return;
            //后台暂停，不分发心跳
            if (_AALMonoMain.instance.IsPause)
            {
                return;
            }

            if (_forceOffline)
            {
                Dispose();
                return;
            }

            if (!IsSocketConnected())
            {//socket 断开
                Dispose();
                SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.showWnd(null);
                reLoginSlient();
                return;
            }

            // Example: ReqHeartbeatTime 100 and now 111: with no heartbeat pending, 11 > 10 sends
            // a new RequestServerTime and returns; with one pending, 11 > 5 counts as a time-out.
            float offTime = Time.realtimeSinceStartup - TimeUtil.ReqHeartbeatTime;
            bool timeout = false;
            if (!TimeUtil.Hearbeating && offTime > heartbeat_threshold)
            {
                TimeUtil.RequestServerTime();
                return;
            }
            if (TimeUtil.Hearbeating)
            {
                offTime = Time.realtimeSinceStartup - TimeUtil.ReqHeartbeatTime;
                timeout = offTime > heartbeat_timeout;
                if (timeout)
                {
                    // Clearing the pending flag before the relogin lets the heartbeat cycle start
                    // over.
                    TimeUtil.ResetHeartbeating();
                    Debug.LogError("心跳包超时!");
                }
            }
            if (!timeout)
            {
                return;
            }

            // Reaching here means a pending heartbeat got no answer in time; the same dispose and
            // silent relogin as for a dropped socket follow.
            Dispose();
            SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>.instance.showWnd(null);
            reLoginSlient();
        }

        private bool IsSocketConnected()
        {
            // A missing client or one whose Connected flag is false counts as disconnected;
            // TcpClient.Connected reflects the last I/O operation, so a silent drop may only show
            // through the heartbeat check.
            TcpClient _socket = getConnectClient();
            if (_socket == null)
            {
                return false;
            }

            if (!_socket.Connected)
            {
                return false;
            }

            return true;
        }

        public static void CacheMes(ALBasicProtocolPack._IALProtocolStructure _mes)
        {
            // Writes a 4-byte length prefix and then the full package into the backup that
            // LoginSuc sends. Example: a package of 30 bytes gives a 34-byte buffer whose first
            // int is 30.
            if (_m_sendMsgListBackup != null)
            {
                int iSize = _mes.GetFullPackBufSize();
                ALBasicProtocolPack.ALProtocolBuf mesBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(4 + iSize);
                mesBuf.putInt(iSize);
                _mes.makeFullPackage(mesBuf);
                _m_sendMsgListBackup.Add(mesBuf.getBuf());
                mesBuf.discard();
                mesBuf = null;
            }
        }
        /// <summary>
        /// Seconds of heartbeat silence before a new server time request, and seconds a pending
        /// request may wait before it counts as a time-out.
        /// </summary>
        const float heartbeat_threshold = 10f;//单位 s
        const float heartbeat_timeout = 5f;//单位 s
/*lua start*/
        void gen(){login(getConnectIP(), getConnectPort(), UID, Token);}
        void geo(){login(getConnectIP(), getConnectPort(), UID, Token);}
        /// <summary>
        /// Calls the base class Dispose, which the Dispose override above does not call.
        /// </summary>
        void gep(){ base.Dispose(); }
    /*lua end*/
    }
}
