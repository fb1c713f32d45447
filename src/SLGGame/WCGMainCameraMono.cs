/*
 * Drives the game's startup and per-frame loop from the main camera object. On start it locks the
 * screen to landscape, fits the UI canvas scaler to the screen aspect and initialises the camera,
 * game and UI types, then requests permissions. The permission callback initialises the push, help
 * and Facebook SDKs and schedules platform and game resource loading for the next frame. Those two
 * loads meet in a step counter that hands control to _onPlatResInit. A self-rescheduling task
 * broadcasts a once-per-second timer message, and each update pumps network messages, input,
 * camera checks and an update message; on quit it logs out of both servers and releases caches.
 */
using UnityEngine;
using System;
using GarvaFen;
using SLGGame;
using SLGGame.Data;
using TableTool;
using WCGNetwork;

namespace SLGGame
{
    public partial class WCGMainCameraMono : _AALMonoMain
    {
        /// <summary>
        /// Counts the two resource inits started in _launch, one for platform resources and one for
        /// game resources; when both report done it calls _onPlatResInit.
        /// </summary>
        protected ALStepCounter _resInitStepCounter = new ALStepCounter();

        /// <summary>
        /// Replaced in onPlatLanguageInitDone by a two-step counter that waits for reference data
        /// and the login stage before calling StartGame.
        /// </summary>
        protected ALStepCounter mStartGameCounter = new ALStepCounter();

        /// <summary>
        /// Replaced in StartGame by a one-step counter whose completion calls _onAllInited.
        /// </summary>
        protected ALStepCounter expandStepCounter = new ALStepCounter();

        /// <summary>
        /// A one-step counter rearmed in _startGameInit; the end of the SDK chain completes it and
        /// moves on to _processExpandGameRes.
        /// </summary>
        protected ALStepCounter _m_scInitPHPInfo = new ALStepCounter();

        /// <summary>
        /// 512 MiB in bytes: 512 × 1024 × 1024 = 536,870,912.
        /// </summary>
        protected long _m_RequireStorageSize = 512L * 1024L * 1024L;
        public WCGMainCameraMono()
        {
            
        }

        public override void onClientScreenOnSize(int _newWidth,int _newHeight)
        {
        }

        /// <summary>
        /// Switches the UI camera on when the GUI layer catches the mouse; the next method switches
        /// it off otherwise. Both do nothing without a UI camera.
        /// </summary>
        protected override void _onALGUICatchMouse()
        {
            if (null == uiCamera)
            {
                return;
            }

            uiCamera.enabled = true;
        }

        protected override void _dealMouseActionWhenALGUIDidNotCatchMouse()
        {
            if (null == uiCamera)
            {
                return;
            }

            uiCamera.enabled = false;
        
        }

        void Awake()
        {
             //加载SDK AndroidLib jar包 普通游戏不需要添加
            SDKUtils.InitAndroidSdklib();
         }

        void SetCanvasScalerMatch()
        {
            try
            {
                if (null == uiCamera) { return; }
                if (null == canvasScaler) { return; }

                // Projects the viewport's top-right corner at the camera's distance from the z = 0
                // plane to get the world-space extents of the visible area; the left and bottom
                // edges are mirrored about the camera position.
                Vector3 farRightTop = uiCamera.ViewportToWorldPoint(new Vector3(1, 1, Mathf.Abs(uiCamera.transform.position.z)));

                float farLeft = (uiCamera.transform.position.x) - (farRightTop.x - uiCamera.transform.position.x);

                float farRight = farRightTop.x;
                float farTop = farRightTop.y;
                float farBottom = (uiCamera.transform.position.y) - (farRightTop.y - uiCamera.transform.position.y);

                float fWidth = farRight - farLeft;
                float fHeight = farTop - farBottom;

                float fRatio = fWidth / fHeight;

                float fStandardRatio = 1.8f;

                float deltaRatio = fRatio - fStandardRatio;

                // Ratios of about 1.7 and wider match height (1), and narrower ones match width
                // (0). For example, 16:9 gives 1.78 and a delta of -0.02, so 1; 4:3 gives 1.33 and
                // a delta of -0.47, so 0; a ratio of 2.16 gives a delta of 0.36, so 1.
                if (Mathf.Abs(deltaRatio) < 0.1f || deltaRatio > 0.1f)
                {
                    canvasScaler.matchWidthOrHeight = 1;
                }
                else
                {
                    canvasScaler.matchWidthOrHeight = 0;
                }


            }
            catch(Exception e)
            {
                // The error is only logged, so a scaler failure does not stop the rest of
                // _onStart.
                Debug.LogErrorFormat("SetCanvasScalerMatch exception Message:{0}", e.Message);
            }

        }

        protected override void _onStart()
        {
            // Only the two landscape orientations may auto-rotate.
            Screen.orientation = ScreenOrientation.AutoRotation;
            Screen.autorotateToLandscapeLeft = true;
            Screen.autorotateToLandscapeRight = true;
            Screen.autorotateToPortrait = false;
            Screen.autorotateToPortraitUpsideDown = false;
            SetCanvasScalerMatch();

            // Each startup stage reports its progress event through processAD with an empty first
            // argument.
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.CanvasScaler_Done);

            // Camera setup runs inside try, so a failure is logged and startup still continues
            // with WCGGame.Init.
            try
            {
                _m_cMainCamera = GetComponent<Camera>();
                WCGCameraController.instance.setControlCamera(_m_cMainCamera);

                DontDestroyOnLoad(uiCamera);

                //不熄屏
                Screen.sleepTimeout = SleepTimeout.NeverSleep;
                WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.Cameras_Init_Done);
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("camera init exception message:{0}", e.Message);
            }

            WCGGame.instance.Init();
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.WcgGame_Init_Done);

            SlgUIType.Init();
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.UIType_Init_Done);

            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.LAUNCH);

            LoginUtils.SetDefaultLanguage();

            // SDKInit continues the chain once the permission request returns. The config download
            // started next runs alongside it as a coroutine, and StartGame restarts it if it has
            // not succeeded.
            WCGSDKMainId001ProtocolMgr.instance.reqPermessions(this.SDKInit);
            _initPHPInfo();
        }


        public void SDKInit()
        {
            Singleton<AIHelpMgr>.instance.Init();
            // The Firebase subscription is guarded, so a device without the required services logs
            // an error and still goes on to Facebook init and _launch.
            try
            {
                Firebase.Messaging.FirebaseMessaging.TokenReceived += OnTokenReceived;
                Firebase.Messaging.FirebaseMessaging.MessageReceived += OnMessageReceived;
            }
            catch(Exception e)
            {
                Debug.LogErrorFormat("初始化Firebase出错,请确认是否有安装google框架 error:{0}", e.Message);
            }
            Singleton<FacebookMgr>.instance.FacebookInit();
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.PLUGINS_SDK_INIT_DONE);
            _launch();
        }


    

        public void OnTokenReceived(object sender,Firebase.Messaging.TokenReceivedEventArgs token)
        {
            Singleton<SettingMgr>.instance.firebaseMessageToken = token.Token;
        }


        public void OnMessageReceived(object sender, Firebase.Messaging.MessageReceivedEventArgs e)
        {
           
        }

        void _launch()
        {
            // The resource inits are deferred by one frame. Both report to the two-step counter,
            // so _onPlatResInit runs once both modules finish, in either order.
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(new Action(() =>
            {
                _resInitStepCounter.resetStepInfo();
                _resInitStepCounter.chgTotalStepCount(2);
                _resInitStepCounter.regAllDoneDelegate(_onPlatResInit);

                WCGPlatResCore.instance.init(_resInitStepCounter.addDoneStepCount);

                // Lz4 is used only for a full-resource build with Lz4 switched on;
                // _processExpandGameRes checks the same two settings to skip unpacking.
                bool useLz4 = ALSOGlobalSetting.Instance.isFullGameRes && ALSOGlobalSetting.Instance.isUseLz4;

                SLGGameResModule.instance.init(_resInitStepCounter.addDoneStepCount, useLz4);
            })));

            // These settings are applied right away, before the deferred task above runs.
            wcgGameSetting.showDebug = ALSOGlobalSetting.Instance.isShowDebug;
            wcgGameSetting.printProtocol = ALSOGlobalSetting.Instance.printProtocol;
   


            if (wcgGameSetting.showDebug && (null != wcgGameSetting.debug))
            {
                Instantiate(wcgGameSetting.debug);
            }


            ALMonoTaskMgr.instance.addNextFrameTask(new WCGMonoTaskTimerInSecondCall());
        }

        protected override void _onPreGuiUpdate()
        {

        }

        protected override void _onUpdate()
        {
            // Delivers the login and game servers' packages and connection events on this thread.
            _AALBasicClient.dealAllClientMes();

            Singleton<WCGInputListener>.instance.Update();

            WCGCameraController.instance.frameCheck();

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE);
        }

        /// <summary>
        /// 当点击关闭游戏按钮时被调用一次
        /// </summary>
        public void OnApplicationQuit()
        {
            // Each logout and discard is null-checked; the expand dealer exists only after
            // _processExpandGameRes has created it for a full, non-Lz4 build.
            if (WCGLSClientListener.instance != null)
            {
                WCGLSClientListener.instance.logout();
            }

            if (WCGGSClientListener.instance != null)
            {
                WCGGSClientListener.instance.logout();
            }
            if(_m_aepAutoExpandDealer!=null)
            {
                _m_aepAutoExpandDealer.discard();
            }

            SLGLanguageSqlite.instance.clear();
            SLGPlatLanguageSqlite.instance.clear();
            ByteArrayCache.Instance.Reset();

            Debug.Log("程序退出！");
        }

        public void OnApplicationPause(bool _pause)
        {
            // Only resuming broadcasts a message; pausing does nothing.
            if (_pause)
            {
            }
            else
            {
                SlgMsgSend.SendMsg(SlgMsgType.ApplicationPauseFalse);
            }
        }



        #region public

        public WCGPlatLoginInfo platInfo
        {
            get
            {
                return ALSOGlobalSetting.Instance.platInfo;
            }
        }


        /// <summary>
        /// 设置3dAudio的listener
        /// </summary>
        /// <param name="_pos"></param>
        public void setAudioListenerPos(Vector3 _pos)
        {
            if (null == audioListenerGo || null == audioListenerGo.transform)
            {
                return;
            }

            // Places the listener at a world-space offset from this object's position. The float
            // overload below sets a local position along forward instead, and
            // resetAudioListenerPos returns it to the local origin.
            audioListenerGo.transform.position = transform.position + _pos;
        }

        public void setAudioListenerPos(float _zDis)
        {
            if (null == audioListenerGo || null == audioListenerGo.transform)
            {
                return;
            }

            audioListenerGo.transform.localPosition = Vector3.forward * _zDis;
        }

        public void resetAudioListenerPos()
        {
            if (null == audioListenerGo || null == audioListenerGo.transform)
            {
                return;
            }

            audioListenerGo.transform.localPosition = Vector3.zero;
        }
        #endregion

        /// <summary>
        /// A task that re-queues itself for the next frame on every deal call, so it runs every
        /// frame from the moment it is first queued.
        /// </summary>
        public class WCGMonoTaskTimerInSecondCall : _IALBaseMonoTask
        {
            private float startTime;

            public WCGMonoTaskTimerInSecondCall()
            {
                startTime = Time.realtimeSinceStartup;
            }

            public void deal()
            {
                // Fires once more than a second has passed and restarts the interval from the
                // firing frame, so small overshoots add up. For example, firing at 1.02 s means
                // the next firing comes after 2.02 s.
                if (Time.realtimeSinceStartup - startTime > 1f)
                {
                    startTime = Time.realtimeSinceStartup;
                    SlgMsgSend.SendMsg(SlgMsgType.TimerInSecond);
                }

                ALMonoTaskMgr.instance.addNextFrameTask(this);
            }
        }
    }
}
