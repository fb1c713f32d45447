/*
 * Login scene in which a view enum chooses which login window is visible. The constructor starts
 * in SDK_INIT when the SDK data manager reports SDK login, and in DEFAULT otherwise. Entering
 * queues six login windows for loading with a one-step counter that ends in setSceneInited, and
 * shows the transparent background if it is hidden. _onSceneInited reports resource init done and
 * shows the first view, after which enterView and _refreshView switch windows for each view, and
 * _onQuitScene discards the six windows. The scene's own SLGUIViewType stays LOGIN, and its view
 * changes go through UEWCGUISceneLoginViewEnum, not through _onEnterView, which does nothing.
 */
using UnityEngine;

namespace SLGGame
{
    public class WCGPUISceneLogin : _ATWCGBasicUIScene<WCGPUISceneLogin>
    {
        /// <summary>
        /// Read once from the SDK data manager at construction.
        /// </summary>
        bool _m_use_sdk_login = false;
        private UEWCGUISceneLoginViewEnum _m_eViewType = UEWCGUISceneLoginViewEnum.DEFAULT;
        public WCGPUISceneLogin()
        {
            _m_use_sdk_login = WCGSingleton<WCGSDKDataMgr>.instance.isSDKLogin();
            if (_m_use_sdk_login)
            {
                _m_eViewType = UEWCGUISceneLoginViewEnum.SDK_INIT;
            }
            else
            {
                _m_eViewType = UEWCGUISceneLoginViewEnum.DEFAULT;
            }
        }
        public UEWCGUISceneLoginViewEnum ViewType
        {
            get
            {
                return _m_eViewType;
            }
        }
        protected override void _onEnterScene()
        {
            GarvaFen.ALStepCounter test_stepCounter = new GarvaFen.ALStepCounter();
            test_stepCounter.resetStepInfo();
            test_stepCounter.chgTotalStepCount(1);
            // One total step, completed by the load-all callback below.
            test_stepCounter.regAllDoneDelegate(setSceneInited);
            SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance);
            SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance);
            SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance);
            SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance);
            SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>.instance);
            SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<WCGPGUIWndSDKLogining, WCGPGUIMonoSDKLogining>.instance);
            SlgUIMgr.instance.loadAllObj(test_stepCounter.addDoneStepCount);
            // Runs right after loading is requested rather than after it finishes, and shows the
            // background only if it is not already showing.
            if (!SLGBasicUIWnd<WCGPGUIWndTransparentBk, WCGPGUIMonoTransparentBk>.instance.isShow)
            {
                SLGBasicUIWnd<WCGPGUIWndTransparentBk, WCGPGUIMonoTransparentBk>.instance.showWnd();
            }
        }

        protected override void _onQuitScene()
        {
            // Discards the same six windows queued on entry; the transparent background is left as
            // it is.
            SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance.discard();
            SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance.discard();
            SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance.discard();
            SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance.discard();
            SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>.instance.discard();
            SLGBasicUIWnd<WCGPGUIWndSDKLogining, WCGPGUIMonoSDKLogining>.instance.discard();
        }

        protected override void _onSceneInited()
        {
            // Reports resource init done before the first view is shown.
            GameResInitLoadProgress.GameResInitDone();
            _refreshView();//直接进入首页
        }

        public void enterScene(UEWCGUISceneLoginViewEnum _viewEnum)
        {
            // Replaces the constructor's starting view; the refresh happens once init finishes.
            _m_eViewType = _viewEnum;
            enterScene();
        }
        public void enterView(UEWCGUISceneLoginViewEnum _viewEnum)
        {
            // Unlike enterScene, this refreshes the windows at once.
            _m_eViewType = _viewEnum;
            _refreshView();
        }
        public void LoginFail()
        {
            // Records the failure and hides the logging-in window without refreshing; LOGIN_FAIL
            // has no branch in _refreshView, so a later refresh in this state changes no window.
            _m_eViewType = UEWCGUISceneLoginViewEnum.LOGIN_FAIL;
            SLGBasicUIWnd<WCGPGUIWndSDKLogining, WCGPGUIMonoSDKLogining>.instance.hideWnd();
        }
        /// <summary>
        /// Each branch hides the other login windows and shows at most one. A view with no branch,
        /// such as LOGIN_FAIL, leaves every window as it is.
        /// </summary>
        protected void _refreshView()
        {
            if (GarvaFen.ALSOGlobalSetting.Instance.isShowDebug)
            {
                Debug.LogFormat("刷新登录UiScene 当前ViewType:{0}", _m_eViewType);
            }
            if (_m_eViewType == UEWCGUISceneLoginViewEnum.DEFAULT)
            {
                // Default hides the account windows and offers the login-way window; the
                // logging-in window is not touched.
                SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance.showWnd();
            }
            else if (_m_eViewType == UEWCGUISceneLoginViewEnum.INPUT_ACCOUNT)
            {
                // Account input shows the login window and, unlike DEFAULT, also hides the
                // logging-in window.
                SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogining, WCGPGUIMonoSDKLogining>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance.showWnd();
            }
            else if (_m_eViewType == UEWCGUISceneLoginViewEnum.ACCOUNT_SELECT)
            {
                // Account select shows the saved-account selection window.
                SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogining, WCGPGUIMonoSDKLogining>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance.showWnd();
            }
            else if (_m_eViewType == UEWCGUISceneLoginViewEnum.LOGINING)
            {
                // Hides the other windows and shows none; the logging-in window is neither shown
                // nor hidden here.
                SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>.instance.hideWnd();
            }
            else if (_m_eViewType == UEWCGUISceneLoginViewEnum.LOGINSUC)
            {
                // Login success hides the same windows as LOGINING and also shows none.
                SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance.hideWnd();
            }
            else if (_m_eViewType == UEWCGUISceneLoginViewEnum.SDK_INIT)
            {
                // SDK init hides every other window, including logging-in, and shows the SDK init
                // window.
                SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance.hideWnd();

                SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogining, WCGPGUIMonoSDKLogining>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance.showWnd();
            }
            else if (_m_eViewType == UEWCGUISceneLoginViewEnum.SDK_LOGIN_TEST)
            {
                // Test SDK login shows the SDK login window and hides the rest.
                SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogin, WCGPGUIMonoSDKLogin>.instance.showWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKLogining, WCGPGUIMonoSDKLogining>.instance.hideWnd();
            }
            else if (_m_eViewType == UEWCGUISceneLoginViewEnum.SDK_LOGIN)
            {
                // Hides four windows, then enterView switches to LOGINING and refreshes again.
                // Example: SDK_LOGIN leads to a second pass that also hides the SDK login window,
                // and the stored view ends as LOGINING.
                SLGBasicUIWnd<WCGPGUIWndLogin, WCGPGUIMonoLogin>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginedSelect, WCGPGUIMonoLoginedSelect>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndLoginWay, WCGPGUIMonoLoginWay>.instance.hideWnd();
                SLGBasicUIWnd<WCGPGUIWndSDKInit, WCGPGUIMonoSDKInit>.instance.hideWnd();
                enterView(UEWCGUISceneLoginViewEnum.LOGINING);
            }
        }

        /// <summary>
        /// Always LOGIN, whatever the inner login view is.
        /// </summary>
        public override SLGUIViewType viewType
        {
            get
            {
                return SLGUIViewType.LOGIN;
            }
        }

        public override SLGUISceneType sceneType
        {
            get
            {
                return SLGUISceneType.LOGIN;
            }
        }

        /// <summary>
        /// The login scene skips the tutorial check.
        /// </summary>
        public override bool needCheckTutorial
        {
            get
            {
                return false;
            }
        }

        protected override void _onEnterView(SLGUIViewType _viewType)
        {
        }

        protected override void _onSceneCheckDone()
        {
        }

        /// <summary>
        /// On failure switches to SDK_LOGIN, which as traced above ends in LOGINING; success
        /// changes nothing here.
        /// </summary>
        void _autoLoginCallBack(bool _isSuc)
        {
            Debug.Log("Cloud-----sdk-WCGPGUISceneLogin 接收到自动登录回调 _isSuc= " + _isSuc);
            if (!_isSuc)
            {
                Debug.Log("Cloud-----sdk-自定登录失败，则打开SDK登录界面");
                enterView(UEWCGUISceneLoginViewEnum.SDK_LOGIN);
            }
        }

    }
}
