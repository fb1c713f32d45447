/*
 * Runs the login stage of the game. Entering the stage shows the login background and loads the
 * login scene, and a single init step (the circle addition scene reporting init) marks the stage
 * inited and subscribes to resource download errors. Login then goes one of two ways: an SDK path,
 * which uses a stored game token or an SDK login request, or a local account path. Every login
 * server call ends in WCGLSClientListener.login with a numeric mode. When LoginComplete has set
 * the done flag and the game init jobs finish, EnterMainStageCoroutine requests player info or
 * enters the tutorial stage. Failures go through OnFailProcess, which records the error on the
 * shared singleton and shows a dialog whose retry button calls reTry.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using XLua;
using GarvaFen;
using SLGGame.DataModel;
using LS;
using SLGGame.HeroUtility;
using SLGGame.GroupChatUtility;
using SLGGame.PDSDK;
using SLGGame.CommonUtility;
using SLGGame.EnumDef;
using UnityEngine.Networking;

namespace SLGGame
{
    /// <summary>
    /// Singleton stage. The constructor is protected and _g_instance is static, so callers go
    /// through instance, and the static helpers OnFailProcess and reTry modify that same object.
    /// </summary>
    public class CYNOTOStageLogin : _AALBasicGameStage
    {
        protected CYNOTOStageLogin()
        {
            // The counter is created once per instance and is reset and reconfigured each time
            // _onEnterLoadingScene runs.
            _m_scStepCounter = new ALStepCounter();
        }

        /// <summary>
        /// True only from LoginComplete until the next BeginLogin or loginLS(WCGAccountInfo) call.
        /// EnterMainStageCoroutine polls it every frame.
        /// </summary>
        public bool LoginDone { get { return mLoginDone; } }

        /// <summary>
        /// Holds the last failure recorded by OnFailProcess until reTry sets it back to none. While
        /// it is not none, setLaunchGameProcess ignores progress updates.
        /// </summary>
        public LoginStageError LoginError { get { return _m_LoginError; } }

        private bool mLoginDone = false;
        private LoginStageError _m_LoginError = LoginStageError.none;
        private ALStepCounter _m_scStepCounter;

        /// <summary>
        /// Created when the type is initialized. OnFailProcess and reTry read this field directly
        /// instead of going through the instance property.
        /// </summary>
        static CYNOTOStageLogin _g_instance = new CYNOTOStageLogin();

        /// <summary>
        /// Set false when ReqGameBeforeNotice starts a request and true when RetGameBeforeNotice is
        /// called back.
        /// </summary>
        bool reqBeforeNoticeDone = false;

        /// <summary>
        /// Once set by reqPlatformServerState, any later call on this instance returns before
        /// sending anything.
        /// </summary>
        private bool isReqPlatformServerState = false;

        public static CYNOTOStageLogin instance
        {
            get
            {
                if (null == _g_instance)
                {
                    _g_instance = new CYNOTOStageLogin();
                }

                return _g_instance;
            }
        }

        /// <summary>
        /// Assumes the main mono is a WCGMainCameraMono and shows its loginBG if one is assigned.
        /// It then loads the normal scene at the configured login scene index and passes
        /// _onEnterLoadingScene as the callback.
        /// </summary>
        protected override void _onEnterStage()
        {
            var loginScene = _AALMonoMain.instance as WCGMainCameraMono;
            GameObject go = loginScene.loginBG;

            if (null != go)
            {
                go.SetActive(true);
            }

            _ATWCGBasicTDScene<WCGPTDSceneNormal>.instance.enterScene(CYNOTOLoginCommonInfo.instance.obj.loginSceneIndex, _onEnterLoadingScene);
        }

        /// <summary>
        /// Updates the loading bar and tip text. Nothing changes once an error is recorded. If the
        /// loading scene is not open, it is opened only while the login stage is current; otherwise
        /// the update is dropped.
        /// </summary>
        public void setLaunchGameProcess(float _process, string _processStr,string _processTipKey, bool _isDone = false)
        {
            if (instance.LoginError != LoginStageError.none)
            {
                return;
            }

            if (false == _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.isEntered)
            {
                if (ALGameStageCore.instance.curGameStage is CYNOTOStageLogin)
                {
                    _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.enterScene();
                }
                else
                {
                    return;
                }
            }

            _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.setProcess(_process, _processStr);

            if (!string.IsNullOrEmpty(_processTipKey))
            {
                // A tip key beginning with '#' or whose second character is '$' is looked up in
                // the language table, so "#createTheGame" is translated, while text such as
                // "Loading" is shown as given.
                if (_processTipKey[0]=='#' || _processTipKey[1]=='$')
                {
                    SLGBasicUIWnd<WCGPGUIWndLoadingBk, WCGPGUIMonoLoadingBk>.instance.setLoadingTxt(SLGLanguageSqlite.instance.getLanguage(_processTipKey));
                }
                else
                {
                    SLGBasicUIWnd<WCGPGUIWndLoadingBk, WCGPGUIMonoLoadingBk>.instance.setLoadingTxt(_processTipKey);
                }
            }
            else
            {
                // A null or empty tip key clears the loading text instead of leaving the previous
                // tip on screen.
                SLGBasicUIWnd<WCGPGUIWndLoadingBk, WCGPGUIMonoLoadingBk>.instance.setLoadingTxt(string.Empty);
            }

        }

        /// <summary>
        /// Sets up a one-step counter whose completion calls _onStageInitStepDone. That single step
        /// is completed by the circle scene's init delegate, registered at the end, so the counter
        /// must be reset and configured before that registration.
        /// </summary>
        private void _onEnterLoadingScene()
        {
            _m_scStepCounter.resetStepInfo();

            _m_scStepCounter.chgTotalStepCount(1);

            _m_scStepCounter.regAllDoneDelegate(_onStageInitStepDone);

            // Applies the saved music settings to the scene's "Audio Source" object, if it exists
            // and has an AudioSource.
            GameObject obj = GameObject.Find("Audio Source");
            if (null != obj)
            {
                AudioSource audioSource = obj.GetComponent<AudioSource>();
                if (null != audioSource)
                {
                    audioSource.enabled = Singleton<SettingMgr>.instance.musicToggle;
                    // The setting is on a 0 to 100 scale and AudioSource.volume uses 0 to 1, so a
                    // saved 80 becomes 0.8.
                    audioSource.volume = Singleton<SettingMgr>.instance.musicVolume / 100f;
                }
            }

            _ATWCGBasicAdditionUIScene<GUIAddSceneCircle>.instance.enterScene();
            _ATWCGBasicAdditionUIScene<GUIAddSceneCircle>.instance.regInitDelegate(_m_scStepCounter.addDoneStepCount);
        }

        /// <summary>
        /// Clears the done flag before the request, so RetGameBeforeNotice is the only place that
        /// sets it true again.
        /// </summary>
        public void ReqGameBeforeNotice()
        {
            reqBeforeNoticeDone = false;
            WCGSingleton<LANRARIAGameBeforeNoticeMgr>.instance.reqGameBeforeNotice(RetGameBeforeNotice);
        }

        void RetGameBeforeNotice()
        {
            reqBeforeNoticeDone = true;
        }

        /// <summary>
        /// Reports the notice-data event first, then decides whether a notice is shown before
        /// entering the main stage.
        /// </summary>
        public void onReqGameBeforeNoticeData()
        {
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GETDATA_START_GAME_BEFORE_NOTICE, string.Empty);
            _judgeAndShowNotice();
        }

        /// <summary>
        /// Both branches end in EnterMainStage. When a notice exists, the notice scene is shown,
        /// and on quit a mono task with a 0.2 delay reports the quit event and then calls
        /// EnterMainStage. Without a notice, the no-notice event is reported and EnterMainStage is
        /// called at once.
        /// </summary>
        protected void _judgeAndShowNotice()
        {
            if (WCGSingleton<NoticeMgr>.instance.hasBeforeNotice)
            {
                WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.ENTERSCENE_GAME_BEFORE_NOTICE, string.Empty);
                _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneBefroeNotice>.instance.EnterScene(WCGSingleton<NoticeMgr>.instance.beforeNotice);
                _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneBefroeNotice>.instance.regQuitDelegate(
                    () =>
                    {
                        ALMonoTaskMgr.instance.addMonoTask(
                            new ALCommonActionMonoTask(
                                () =>
                                {
                                    WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.QUITSCENE_GAME_BEFORE_NOTICE, string.Empty);
                                    EnterMainStage();
                                }
                                ),
                            0.2f);
                    });
            }
            else
            {
                WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.NO_GAME_BEFORE_NOTICE_STARTLOGIN, string.Empty);
                EnterMainStage();
            }
        }

        /// <summary>
        /// The coroutine is hosted on the main mono instance, so its waiting loops run there frame
        /// by frame.
        /// </summary>
        public void EnterMainStage()
        {
            _AALMonoMain.instance.StartCoroutine(EnterMainStageCoroutine());
        }

        /// <summary>
        /// Shows 50% progress, then waits one frame at a time until login has completed and then
        /// until GameInitJobMgr reports done. If either flag never turns true, the coroutine keeps
        /// waiting and never reaches the stage choice.
        /// </summary>
        IEnumerator EnterMainStageCoroutine()
        {
            Debug.Log("---EnterMainStage");

            EnterMainStageProgress.ResetProgress();
            EnterMainStageProgress.SetProgress(50 / 100f, "50%", "#createTheGame");

            while (!instance.LoginDone)
            {
                yield return null;
            }
            while (!Singleton<GameInitJobMgr>.instance.IsDone)
            {
                yield return null;
            }

            Debug.LogFormat("--- {0} GameInitJobMgr Init Done", Time.frameCount);

            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.BEFORE_TUTORIAL, string.Empty);

            // The normal player-info request is used when the tutorial battle toggle is off or the
            // first tutorial is done. Otherwise the tutorial stage is entered. For example, with
            // the toggle on, the first tutorial not done and the head tutorial done, isBattle is
            // set to false before GStageTutorial starts.
            if (!Singleton<TutorialMgr>.instance.tutorialBattleToggle
                || Singleton<WCGOutCombatTutorialMgr>.instance.isTutorialDone(DmConstant.First_Tutorial_Id))
            {
                Singleton<CharacterMgr>.instance.reqPlayerInfo();
                Debug.Log("CharacterMgr.instance.reqPlayerInfo();");
            }
            else
            {
                //如果已经完成头像教程则默认进入核心基地场景
                Singleton<TutorialMapMgr>.instance.isBattle = !Singleton<WCGOutCombatTutorialMgr>.instance.isTutorialDone(DmConstant.Head_Tutorial_Id);   
                GStageTutorial.instance.enterStage();
            }
        }

        /// <summary>
        /// Clears the done flag, freezes the login background's spine actor when logging in through
        /// the SDK, and initializes the token settings. The init must come before
        /// _showLoginSceneInitState, which reads HasLoginToken.
        /// </summary>
        public void BeginLogin()
        {
            Debug.Log("---BeginLogin");

            mLoginDone = false;

            if (WCGSingleton<WCGSDKDataMgr>.instance.isSDKLogin())
            {
                var loginScene = _AALMonoMain.instance as WCGMainCameraMono;
                GameObject go = loginScene.loginBG;

                if (null != go)
                {
                    var loginMono = go.GetComponent<LoginMono>();
                    if (null != loginMono)
                    {
                        loginMono.FreezeSpineActor(true);
                    }
                }
            }

            WCGLoginTokenSetting.instance.init();

            _showLoginSceneInitState();
        }

        /// <summary>
        /// Setting this flag is what releases the first wait loop in EnterMainStageCoroutine.
        /// </summary>
        public void LoginComplete()
        {
            mLoginDone = true;

            Debug.Log("---LoginComplete");
        }

        /// <summary>
        /// Chooses the login route. Under the SDK, a saved type of NONE is treated as GUEST. If
        /// that type allows game-token login and a token is stored, it logs in with the token
        /// directly; otherwise it asks the SDK to log in. Without the SDK, it picks the
        /// account-select or default view of the login scene.
        /// </summary>
        protected void _showLoginSceneInitState()
        {
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GAME_LOGIN, string.Empty);
            
            if (WCGSingleton<WCGSDKDataMgr>.instance.isSDKLogin())
            {
                EWCGAppLoginPlatformType loginType = WCGSDKLocalSave.instance.LoginType;

                if (loginType == EWCGAppLoginPlatformType.NONE)
                {
                    loginType = EWCGAppLoginPlatformType.GUEST;
                }

                if (WCGSingleton<WCGSDKDataMgr>.instance.isUseGameTokenLogin(loginType) && WCGLoginTokenSetting.instance.HasLoginToken())
                {
                    UnityEngine.Debug.LogFormat("Cloud-----使用游戏token直接进游戏");
                    WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GAME_AUTO_LOGIN, string.Empty);

                    // When the configured server state is MAINTAIN, the whitelist token login is
                    // used instead of the plain token login.
                    if(WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.serverState == EWCGServerState.MAINTAIN)
                    {
                        loginLSUseTokenAndWhiteList();
                    }
                    else
                    {
                        loginLSUseToken();
                    }
                }
                else
                {
                    WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.reqLogin(loginType);
                }

                // Entered on both SDK branches, after the token login or SDK request has been
                // started.
                _ATWCGBasicUIScene<WCGPUISceneLogin>.instance.enterScene(UEWCGUISceneLoginViewEnum.SDK_LOGIN);
            }
            else
            {
                // ACCOUNT_SELECT is chosen only when a last user name is saved and its account
                // info is found. An empty name or missing info falls back to DEFAULT.
                Singleton<WCGAccountMgr>.instance.LoadUsers();

                bool isLastUser = !string.IsNullOrEmpty(Singleton<WCGAccountMgr>.instance.User);
                WCGAccountInfo info = null;
                if (isLastUser)
                {
                    info = Singleton<WCGAccountMgr>.instance.getAccountInfo(Singleton<WCGAccountMgr>.instance.User);
                }

                if (isLastUser && info!=null)
                {
                    _ATWCGBasicUIScene<WCGPUISceneLogin>.instance.enterScene(UEWCGUISceneLoginViewEnum.ACCOUNT_SELECT);
                }
                else
                {
                    _ATWCGBasicUIScene<WCGPUISceneLogin>.instance.enterScene(UEWCGUISceneLoginViewEnum.DEFAULT);
                }
            }
        }

        /// <summary>
        /// Removes the download error handler that _onStageInitStepDone added, so the resource
        /// module stops calling into this stage after it is left.
        /// </summary>
        protected override void _onQuitStage()
        {
            SLGGameResModule.instance.OnDownloadError -= DownloadErrorProcess;
        }

        protected void _onStageInitStepDone()
        {
            // Removing before adding keeps exactly one subscription even if this runs more than
            // once, since removing a handler that is not subscribed does nothing.
            SLGGameResModule.instance.OnDownloadError -= DownloadErrorProcess;
            SLGGameResModule.instance.OnDownloadError += DownloadErrorProcess;
            setStageInited();
        }

        /// <summary>
        /// The done flag is cleared before the null check, so a null account still leaves LoginDone
        /// false. The account's playerInfo is forwarded as the custom message.
        /// </summary>
        public void loginLS(WCGAccountInfo _accountInfo)
        {
            mLoginDone = false;

            Debug.Log("loginLS");

            if (null == _accountInfo)
            {
                return;
            }

            loginLS(_accountInfo.userName, _accountInfo.password, _accountInfo.playerInfo);
        }

        /// <summary>
        /// Switches to the LOGINING view first, then picks a login mode. Under the SDK it uses mode
        /// 1 with the custom message. Otherwise a non-empty account uses mode 4 and drops the
        /// custom message, and an empty account only gets a message box.
        /// </summary>
        public void loginLS(string _account, string _password, string _customMsg = "")
        {
            _ATWCGBasicUIScene<WCGPUISceneLogin>.instance.enterView(UEWCGUISceneLoginViewEnum.LOGINING);

            var ipV4 = Singleton<WCGGame>.instance.GetConnectServerIpV4();
            var port = Singleton<WCGGame>.instance.GetConnectServerPort();

            if (WCGSingleton<WCGSDKDataMgr>.instance.isSDKLogin())
            {
                WCGLSClientListener.login(ipV4, port, 1, _account, _password, _customMsg);
            }
            else if (!string.IsNullOrEmpty(_account))
            {
                WCGLSClientListener.login(ipV4, port, 4, _account, _password, string.Empty);
            }
            else
            {
                CYNOTOMesMgr.instance.showOneBtnMes("account not allow empty!", "confirm", null);
            }
        }

        /// <summary>
        /// Logs in with the stored UID and token, using mode 2. _showLoginSceneInitState calls this
        /// when the server state is not MAINTAIN.
        /// </summary>
        public void loginLSUseToken()
        {
            var uid = WCGLoginTokenSetting.instance.GetLoginUID();
            var token = WCGLoginTokenSetting.instance.GetLoginToken();
            var ipV4 = Singleton<WCGGame>.instance.GetConnectServerIpV4();
            var port = Singleton<WCGGame>.instance.GetConnectServerPort();
            WCGLSClientListener.login(ipV4, port, 2, uid, token, string.Empty);
        }

        /// <summary>
        /// Same as loginLSUseToken except for mode 6, which is chosen when the configured server
        /// state is MAINTAIN.
        /// </summary>
        public void loginLSUseTokenAndWhiteList()
        {
            var uid = WCGLoginTokenSetting.instance.GetLoginUID();
            var token = WCGLoginTokenSetting.instance.GetLoginToken();
            var ipV4 = Singleton<WCGGame>.instance.GetConnectServerIpV4();
            var port = Singleton<WCGGame>.instance.GetConnectServerPort();
            WCGLSClientListener.login(ipV4, port, 6, uid, token, string.Empty);
        }

        /// <summary>
        /// Maps each download error type to a login stage error and passes it to OnFailProcess.
        /// Decompress and auto-expand errors share one result. The file-related errors pass the
        /// URL's file name without extension, so ".../ui_main.bundle" is reported as "ui_main".
        /// Unlisted types become unknow.
        /// </summary>
        void DownloadErrorProcess(string _url, DownloadErrorType _errorType)
        {
            string file_error = string.Empty;

            switch (_errorType)
            {
                case DownloadErrorType.unknow:
                    OnFailProcess(LoginStageError.unknow);
                    break;

                case DownloadErrorType.disconnect:
                    OnFailProcess(LoginStageError.download_disconnect);
                    break;

                case DownloadErrorType.http_error:
                    OnFailProcess(LoginStageError.http_error);
                    break;

                case DownloadErrorType.reachability_change:
                    OnFailProcess(LoginStageError.download_internet_reachability_change);
                    break;

                case DownloadErrorType.init_version_error_inside_asset:
                    OnFailProcess(LoginStageError.init_version_error_inside_asset);
                    break;

                case DownloadErrorType.decompress_error:
                case DownloadErrorType.autoExpand_error:
                    file_error = System.IO.Path.GetFileNameWithoutExtension(_url);
                    OnFailProcess(LoginStageError.asset_file_decompress_error, file_error);
                    break;

                case DownloadErrorType.download_file_invalid:
                    file_error = System.IO.Path.GetFileNameWithoutExtension(_url);
                    OnFailProcess(LoginStageError.donwload_file_invalid, file_error);
                    break;

                default:
                    OnFailProcess(LoginStageError.unknow);
                    break;
            }
        }

        /// <summary>
        /// A null pack is ignored. Each call adds one more subscription, so every call should be
        /// matched by UnRegExpandGameResErrorProcess.
        /// </summary>
        public void RegExpandGameResErrorProcess(ALAutoExpandPack _autoExpandDealer)
        {
            if (null == _autoExpandDealer)
            {
                return;
            }

            _autoExpandDealer.OnDownloadError += DownloadErrorProcess;
        }

        /// <summary>
        /// A null pack is ignored. This removes one subscription added by
        /// RegExpandGameResErrorProcess.
        /// </summary>
        public void UnRegExpandGameResErrorProcess(ALAutoExpandPack _autoExpandDealer)
        {
            if (null == _autoExpandDealer)
            {
                return;
            }

            _autoExpandDealer.OnDownloadError -= DownloadErrorProcess;
        }

        /// <summary>
        /// Reports the retry event and clears the recorded error so setLaunchGameProcess accepts
        /// updates again. It then resumes a running download with the current reachability, or, if
        /// no download is running and the main mono is a WCGMainCameraMono, restarts the game flow
        /// through StartGame.
        /// </summary>
        static void reTry()
        {
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.USER_Execute_Retry, string.Empty);
            _g_instance._m_LoginError = LoginStageError.none;

            if (SLGGameResModule.instance.IsDownloading())
            {
                SLGGameResModule.instance.RetryDownload(_AALMonoMain.internetReachability);
            }
            else if (_AALMonoMain.instance is WCGMainCameraMono)
            {
                (_AALMonoMain.instance as WCGMainCameraMono).StartGame();
            }
        }

        /// <summary>
        /// Shown when the connection type changes during a download. Continue resumes the download
        /// with the current reachability, and the other button quits the application.
        /// </summary>
        static void NetChange_DownloadTip()
        {
            string cntContinue = SLGLanguageSqlite.instance.GetLanguage("#Continue");
            string cntNextTime = SLGLanguageSqlite.instance.GetLanguage("#NextTime");
            string cntMessage = SLGLanguageSqlite.instance.GetLanguage("#Internet_Carrier");

            CYNOTOMesMgr.instance.showTwoBtnMes(cntMessage, cntContinue, () =>
            {
                SLGGameResModule.instance.RetryDownload(_AALMonoMain.internetReachability);
            }, cntNextTime, () =>
            {
                Application.Quit();
            });
        }

        /// <summary>
        /// Records the error on the singleton and closes the loading scene, then shows one dialog.
        /// The network check comes first and returns early without logging. Otherwise each error
        /// has its own dialog; most retry through reTry, ret_deviceInfo_error quits, and a
        /// reachability change asks whether to continue.
        /// </summary>
        public static void OnFailProcess(LoginStageError _error, string _msg = "")
        {
            if (null != _g_instance)
            {
                _g_instance._m_LoginError = _error;
            }

            if (_ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.isEntered)
            {
                _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>.instance.quitScene();
            }

            //优先检测网络
            if (_AALMonoMain.internetReachability == NetworkReachability.NotReachable)
            {
                string content = SLGLanguageSqlite.instance.GetLanguage("#LoginConnectionServerFailTip");
                // A lookup that returns text still starting with '#' is treated as untranslated,
                // and the built-in English text is used instead.
                if (content[0] == '#')
                {
                    content = "Network unreachable, please check network !";
                }

                CYNOTOMesMgr.instance.showOneBtnMes(content, SLGLanguageSqlite.instance.getLanguage("#retry"), () =>
                {
                    reTry();
                });
                return;
            }

            string content_msg = string.Empty;

            switch (_error)
            {
                case LoginStageError.donwload_file_invalid:
                    CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.getLanguage("#file_download_error"), SLGLanguageSqlite.instance.getLanguage("#retry"), () =>
                    {
                        reTry();
                    });
                    break;

                case LoginStageError.plat_res_init_error:
                    CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.getLanguage("#plat_res_init_error"), SLGLanguageSqlite.instance.getLanguage("#retry"), () => { reTry(); });
                    break;

                case LoginStageError.download_php_config_error:
                case LoginStageError.analysis_php_config_error:
                    CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.getLanguage("#sever_still_close"), SLGLanguageSqlite.instance.getLanguage("#retry"), () => { reTry(); });
                    break;

                case LoginStageError.download_internet_reachability_change:
                    UnityEngine.Debug.Log("网络连接方式变化了, 提示用户是否继续下载");
                    NetChange_DownloadTip();
                    break;

                case LoginStageError.http_error:
                    content_msg = SLGLanguageSqlite.instance.getLanguage("#sever_http_error");
                    // The extra message, such as a URL file name, is appended on its own line only
                    // when one was given.
                    if (!string.IsNullOrEmpty(_msg))
                    {
                        content_msg = content_msg + "\n " + _msg;
                    }
                    CYNOTOMesMgr.instance.showOneBtnMes(content_msg, SLGLanguageSqlite.instance.getLanguage("#retry"), () => { reTry(); });
                    break;

                case LoginStageError.assets_file_error:
                    CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.getLanguage("#assets_file_error"), SLGLanguageSqlite.instance.getLanguage("#retry"), () => { reTry(); });
                    break;

                case LoginStageError.asset_file_decompress_error:
                    // The file name from DownloadErrorProcess is placed inside the sentence
                    // instead of being appended.
                    content_msg = "Sorry, An error occurred while extracting the file " + _msg + "\n try to restart the game";
                    CYNOTOMesMgr.instance.showOneBtnMes(content_msg, SLGLanguageSqlite.instance.getLanguage("#retry"), () => { reTry(); });
                    break;
                case LoginStageError.init_version_error_inside_asset:
                    CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.getLanguage("#init_version_error_inside_asset"), SLGLanguageSqlite.instance.getLanguage("#retry"), () => { reTry(); });
                    break;

                case LoginStageError.network_error:
                    content_msg = "#network_error";
                    if (!string.IsNullOrEmpty(_msg))
                    {
                        content_msg = content_msg + "\n " + _msg;
                    }
                    CYNOTOMesMgr.instance.showOneBtnMes(content_msg, SLGLanguageSqlite.instance.getLanguage("#retry"), () => { reTry(); });
                    break;
                case LoginStageError.ret_deviceInfo_error:
                    CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.getLanguage("#getsdkconfigfail"), SLGLanguageSqlite.instance.getLanguage("#Confirm"),
                        () => { WCGGame.Quit(); });
                    break;
                case LoginStageError.download_disconnect:
                    content_msg = "Update GameAssets Timeout";
                    CYNOTOMesMgr.instance.showOneBtnMes(content_msg, SLGLanguageSqlite.instance.getLanguage("#retry"), () => { reTry(); });
                    break;
                case LoginStageError.unknow:
                default:
                    content_msg = SLGLanguageSqlite.instance.getLanguage("#unknow_error");
                    if (!string.IsNullOrEmpty(_msg))
                    {
                        content_msg = content_msg + "\n " + _msg;
                    }
                    CYNOTOMesMgr.instance.showOneBtnMes(content_msg, SLGLanguageSqlite.instance.getLanguage("#retry"), () => { reTry(); });
                    break;
            }

            // A connection-type change is only a prompt to the user, so it is not logged as an
            // error.
            if (_error != LoginStageError.download_internet_reachability_change)
            {
                Debug.LogErrorFormat("启动游戏过程中发现严重错误 {0} {1}", _error, _msg);
            }
        }

        /// <summary>
        /// Requires three things before sending: a PHP config, a non-empty game id, and an
        /// initialized platform language table. The table counts as uninitialized when looking up
        /// "#confirm" returns the key itself. The request is then sent once per instance as a
        /// multipart POST, and ReqPlatformServerStateCallback handles the reply.
        /// </summary>
        public void reqPlatformServerState()
        {
            if (!WCGSingleton<WCGPHPConfigMgr>.instance.hasPhpConfig)
            {
                Debug.LogError("请求求平台服务器维护状态失败,没有PHP配置");
                return;
            }

            if (String.IsNullOrEmpty(WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId))
            {
                Debug.LogError("请求求平台服务器维护状态失败,gameId 为空");
                return;
            }

            if (SLGPlatLanguageSqlite.instance.GetLanguage("#confirm") == "#confirm")
            {
                Debug.LogError("请求求平台服务器维护状态失败,平台语言表未初始化");
                return;
            }

            if(isReqPlatformServerState)
            {
                return;
            }
            
            isReqPlatformServerState = true;

            Debug.Log("开始请求求平台服务器维护状态");

            // The URL is the configured user sign URL with a fixed path appended. The form carries
            // the game id and the platform id, both as strings.
            var URL = $"{WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.userSignUrl}/Source/index/type/{906}";
            var form = new List<IMultipartFormSection>();
            form.Add(new MultipartFormDataSection("gameid", WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId));
            form.Add(new MultipartFormDataSection("platform", WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId.ToString()));

            Debug.Log($"Dev___请求平台服务器维护状态 url:{URL}  gameid:{WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId}  platformId:{WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId} ");
            
            var request = UnityWebRequest.Post(URL, form);
            UnityWebRequestAsyncOperation uwOp = request.SendWebRequest();
            uwOp.completed += ReqPlatformServerStateCallback;
        }

        /// <summary>
        /// A null request or an HTTP or network error only logs and returns, with no dialog. Only a
        /// body that is exactly "true" shows the maintenance message, whose confirm button quits
        /// the game. Any other body, including "True" or text with surrounding whitespace, does
        /// nothing.
        /// </summary>
        void ReqPlatformServerStateCallback(AsyncOperation _op)
        {
            var webReq = (_op as UnityWebRequestAsyncOperation).webRequest;

            if(null == webReq || webReq.isHttpError || webReq.isNetworkError)
            {
                Debug.LogError("请求平台维护状态失败");
                return;
            }
            
            Debug.Log("平台服务器维护状态回包 : " + webReq.downloadHandler.text);

            if (webReq.downloadHandler.text == "true")
            {
                CYNOTOMesMgr.instance.showOneBtnMes(SLGPlatLanguageSqlite.instance.GetLanguage("#sever_maintenance_1"), SLGPlatLanguageSqlite.instance.GetLanguage("#confirm"), () =>
                {
                    WCGGame.Quit();
                });
            }
        }


    }
}
