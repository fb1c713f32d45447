/*
 * Runs the startup SDK steps (permission, device config, reference data, SDK init and SDK update)
 * and also handles native file, exit and exit-tip-box requests. Each startup req method first
 * checks a flag on WCGSDKDataMgr. If the flag is set, it runs the caller's action at once; if not,
 * it queues the action in a private delegate field and starts the work. The matching ret method
 * then stores the state, runs the queue and clears it, and most steps also report an event through
 * WCGSDKMainId004ProtocolMgr.processAD. File and exit requests go through
 * WCGSDKAccessMgr.connectUnityToSDK, and per-call callbacks are stored by id in
 * WCGSDKMainIdCallbackMgr and popped when the reply comes back.
 */
using System;
using UnityEngine;
using SLGGame;

public class WCGSDKMainId001ProtocolMgr : WCGSingleton<WCGSDKMainId001ProtocolMgr>, IReqPermissionCallback
{ 
    /// <summary>
    /// Holds actions waiting for a successful permission result. They run once and are cleared only
    /// on success, so actions queued before a failed result stay queued.
    /// </summary>
    private System.Action _m_dPermessionSuc = null;

    /// <summary>
    /// Holds actions waiting for a device config. They run and are cleared in retSDKConfig, either
    /// on success or after the fallback id lookup succeeds.
    /// </summary>
    private System.Action _m_dGetSDKConfigSuc = null;

    private System.Action _m_dLoadSDKRefDataSuc = null;

    private System.Action _m_dInitSDKSuc = null;

    /// <summary>
    /// Holds at most one action, because reqUpdateSDK assigns to this field instead of adding to
    /// it.
    /// </summary>
    private System.Action _m_dUpdateSDKSuc = null;

    public WCGSDKMainId001ProtocolMgr()
    {       
    }

    public void reqPermessions(System.Action _delegate)
    {
        Debug.Log("开始授权！！！");

        // Whether this bundle loads from StreamingAssets decides the path. If it loads, no runtime
        // permission request is made and the caller goes on at once; if it is missing, the
        // permission flow starts.
        AssetBundle apk = AssetBundle.LoadFromFile(Application.streamingAssetsPath + "/wcg_plat/version.unity3d");

        if(apk == null)
        {
            Debug.Log("无法正确读取obb资源，开始进入授权流程！");
            if(_delegate != null)
            {               
                // The action is queued, not called, because it must wait until retPermessions
                // reports success.
                _m_dPermessionSuc += _delegate;
            }

            Debug.Log("cloud-----sdk-请求授权危险权限");
            SDKUtils.ReqPermissions(this);  
        }
        else
        {
            // The bundle is unloaded with true, which frees it and any assets loaded from it; only
            // its presence mattered.
            apk.Unload(true);
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.PERMESSIONS_NONEED, string.Empty);      
            // Marks permissions as granted, so later checks see the same state a successful
            // request would leave.
            WCGSingleton<WCGSDKDataMgr>.instance.setPermissionsState(true);  
            if (_delegate != null)
            {
                _delegate();
            }
        }
    }

    /// <summary>
    /// The state is saved for both outcomes. Only success runs and clears the queue; failure just
    /// reports an event, and nothing here retries.
    /// </summary>
    public void retPermessions(bool _isSuc)
    {
        Debug.Log("Cloud-----sdk-授权危险权限SDK回调 isSuc=" + _isSuc);
        WCGSingleton<WCGSDKDataMgr>.instance.setPermissionsState(_isSuc);

        if(_isSuc)
        {
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.PERMESSIONS_SUC, string.Empty);
            if (_m_dPermessionSuc != null)
            {
                _m_dPermessionSuc();
                _m_dPermessionSuc = null; 
            }               
        }
        else
        {
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.PERMESSIONS_FAIL, string.Empty);
        }
    }

    public void reqSDKConfig(System.Action _onSDKConfigDelegate)
    {
        // Once a config has been stored, later calls skip the device queries and run the callback
        // synchronously.
        if(WCGSingleton<WCGSDKDataMgr>.instance.isGetSDKConfigSuc)
        {
            if(_onSDKConfigDelegate != null)
            {
                _onSDKConfigDelegate.Invoke();
            }

            return;
        }

        if(_onSDKConfigDelegate != null)
        {
            _m_dGetSDKConfigSuc += _onSDKConfigDelegate;
        }

        Debug.Log("Cloud-----sdk-请求获取设备信息");
        WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GETSDK_CONFIG_START, string.Empty); 
			
        // The config is built before the try block so the catch block can pass the partly filled
        // object to retSDKConfig.
        WCGSDKReturn_SDKConfig config = new WCGSDKReturn_SDKConfig();

        try
        {
            config.udid = LoginUtils.GetUDID();
            config.osVersion = LoginUtils.GetAndroidVersion();
            config.deviceModel = LoginUtils.GetDeviceModel();
            config.macAddress = LoginUtils.GetMacAddress();
            config.networkCode = string.Empty;
            config.networkType = string.Empty;
            config.deviceResolution = SDKUtils.GetSceenResolution();
            config.language = LoginUtils.GetLanguage();
            config.totalMemory = SystemInfo.systemMemorySize.ToString();
            config.numCores = SystemInfo.processorCount;
            config.maxCpuFrequence = SystemInfo.processorFrequency.ToString();
            config.isShowLoginBtn = false;

            // Both outcomes are delivered synchronously, so the queued callbacks may run before
            // reqSDKConfig returns.
            retSDKConfig(true, config);
        }

        catch
        {
            // Any exception from the lookups above ends up here, and the failure path in
            // retSDKConfig then tries a fallback device id.
            retSDKConfig(false, config);    
        }
    }

    /// <summary>
    /// Stores the given state first. If the call failed or the udid is empty, it reports which case
    /// happened and builds a new config that holds only the device unique identifier. If that id is
    /// usable, it stores the new config as a success and runs the queue.
    /// </summary>
    public void retSDKConfig(bool _isSuc, WCGSDKReturn_SDKConfig _sdkConfig)
    {
        WCGSingleton<WCGSDKDataMgr>.instance.setGetSDKConfigState(_isSuc, _sdkConfig);

        if(_isSuc && !string.IsNullOrEmpty(_sdkConfig.udid))
        {
            if (_m_dGetSDKConfigSuc != null)
            {
                _m_dGetSDKConfigSuc();
                _m_dGetSDKConfigSuc = null;               
            }
        }
        else
        {
            // Separates an empty id from a failed read. For example, _isSuc true with udid ""
            // reports DeviceId_Null, while _isSuc false with a filled udid reports
            // READ_DEVICE_INFO_FAIL.
            if (_sdkConfig != null && string.IsNullOrEmpty(_sdkConfig.udid))
            {
                Debug.LogErrorFormat("取到的设备id是空！");
                WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.DeviceId_Null, string.Empty);
            }
            else
            {
                WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.READ_DEVICE_INFO_FAIL, string.Empty);    
            }
            // The fallback config carries only udid; the other device fields gathered in the first
            // attempt are dropped.
            _sdkConfig = new WCGSDKReturn_SDKConfig();
            _sdkConfig.udid = LoginUtils.GetDeviceUniqueIdentifier();

            //当前平台无法从原生层获取到设备的id
			if (_sdkConfig.udid == "unknown")
			{
             // Returns without running the queued callbacks, so those callers keep waiting and the
             // stored state stays the failure recorded at the top.
             CYNOTOStageLogin.OnFailProcess(LoginStageError.ret_deviceInfo_error);
                return;
			}

            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.Retry_GetDeviceUniqueIdentifier_Suc, string.Empty);
            // Overwrites the failure state stored at the top of this method with the fallback
            // config.
            WCGSingleton<WCGSDKDataMgr>.instance.setGetSDKConfigState(true, _sdkConfig);
			
			
            if (_m_dGetSDKConfigSuc != null)
            {
                _m_dGetSDKConfigSuc();
                _m_dGetSDKConfigSuc = null;
            }
        }
    }

    public void reqLoadSDKRefdata(System.Action _onSDKRefDataDelegate)
    {
        // Same early exit as reqSDKConfig: once the reference data has loaded, the callback runs
        // at once.
        if(WCGSingleton<WCGSDKDataMgr>.instance.isLoadSDKRefDataSuc)
        {
            if(_onSDKRefDataDelegate != null)
            {
                _onSDKRefDataDelegate();
            }

            return;
        }

        if (_onSDKRefDataDelegate != null)
        {
            _m_dLoadSDKRefDataSuc += _onSDKRefDataDelegate;
        }

        Debug.Log("-----sdk-请求加载SDKrefdata表");
        // retLoadSDKRefData is passed as the completion handler, so when the queue runs depends on
        // loadSDKRefData.
        WCGSingleton<WCGSDKDataMgr>.instance.loadSDKRefData(retLoadSDKRefData);
    }

    public void retLoadSDKRefData(bool _isSuc)
    {
        WCGSingleton<WCGSDKDataMgr>.instance.setLoadSDKRefDataState(_isSuc);

        Debug.Log("-----sdk-加载SDKRefData回调 isSuc：" + _isSuc);
        // Queued callbacks run on success; the failure dialog shows only on failure.
        if (_isSuc)
        {
          if (_m_dLoadSDKRefDataSuc != null) _m_dLoadSDKRefDataSuc();
          _m_dLoadSDKRefDataSuc = null;
        }
        else
        {
			// On failure the only choice is a button that quits, and the queued actions are left
			// untouched.
			CYNOTOMesMgr.instance.showOneBtnMes(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#loadsdkrefdatafail"),
                CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#Confirm"), () => { WCGGame.Quit(); });
        }
    }

    public void reqInitSDK(System.Action _OnInitSDKDelegate)
   {
        // The start event is reported before the early-exit check, so it is sent on every call,
        // even when the SDK is already initialised.
        WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.INIT_SDK_START, string.Empty);

        if(WCGSingleton<WCGSDKDataMgr>.instance.isInitSDKSuc)
        {
            if(_OnInitSDKDelegate != null)
            {
                _OnInitSDKDelegate();
            }

             return;
        }

        if (_OnInitSDKDelegate != null)
        {
            _m_dInitSDKSuc += _OnInitSDKDelegate;
        }

        // No native init is requested; a success reply is produced directly, so queued actions run
        // before reqInitSDK returns.
        retInitSDK(true);
    }

    /// <summary>
    /// The reported event follows the value passed in, while the stored state and the steps after
    /// it use the value set below.
    /// </summary>
    public void retInitSDK(bool _isSuc)
    {
        if(_isSuc)
        {
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.INIT_SDK_SUC, string.Empty);
        }
        else
        {
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.INIT_SDK_FAIL, string.Empty);
            Debug.LogError("sdk初始化失败!");
        }

        Debug.Log("Cloud-----sdk-初始化SDK回调 isSuc：" + _isSuc);
		
		_isSuc = true;	
		
        WCGSingleton<WCGSDKDataMgr>.instance.setInitSDKState(_isSuc);
        // With _isSuc forced true, the quit dialog does not show; queued callbacks run if any
        // are waiting.
        if (_isSuc)
        {
            if (_m_dInitSDKSuc != null)
            {
                _m_dInitSDKSuc();
                _m_dInitSDKSuc = null;
            }

			//初始化支付的列表
            WCGSingleton<WCGSDKAPIPayMgr>.instance.init();
        }
        else
        {
            CYNOTOMesMgr.instance.showOneBtnMes(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#initsdkfail"),
                CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#Confirm"), () => { Application.Quit(); });
        }
    }

    public void reqUpdateSDK(System.Action _OnUpdateSDKDelegate)
    {
        // As in reqInitSDK, the start event is reported on every call, even when the update has
        // already succeeded.
        WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.UPDATE_SDK_START, string.Empty);

        if (WCGSingleton<WCGSDKDataMgr>.instance.isUpdateSDKSuc)
        {
            if (_OnUpdateSDKDelegate != null)
            {
                _OnUpdateSDKDelegate();
            }

            return;
        }

        if (_OnUpdateSDKDelegate != null)
        { 
            // A second caller before the reply replaces the first caller's action instead of
            // adding to it.
            _m_dUpdateSDKSuc = _OnUpdateSDKDelegate;
        }

        // The reply is handled by the WCGSDK2GC_001_003_RetUpdateSDK object; no request payload is
        // sent.
        WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((int)SDKWCoGameUtilsEvent.Connects_Type,
            (int)SDKWCoGameUtilsEvent.UpdateSdk, new WCGSDK2GC_001_003_RetUpdateSDK(), null);
    }

    public void retUpdateSDK(bool _isSuc)
    {		
        // Failure shows the same one-button quit dialog used when the reference data fails to
        // load.
        WCGSingleton<WCGSDKDataMgr>.instance.setUpdateSDKState(_isSuc);

        if (_isSuc)
        {
            if (_m_dUpdateSDKSuc != null) _m_dUpdateSDKSuc();
            _m_dUpdateSDKSuc = null;
        }
        else
        {
            CYNOTOMesMgr.instance.showOneBtnMes(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#updatesdkfail"),
                CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#Confirm"), () => { WCGGame.Quit(); });
        }
    }

/////////////////////////////////////////前端基础协议1007_[系统db初始化]/////////////////////////////////////////
	public void reqReadyStreammingAssetFile(string _srcFilePath, string _targetFilePath,System.Action <bool> _callback)
	{
		// regCallback stores the callback, and the id it returns travels inside the request so the
		// reply can find the callback again.
		WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((int)SDKWCoGameUtilsEvent.Connects_Type, 
			(int)SDKWCoGameUtilsEvent.ReadyStreammingAssetFile, new WCGSDK2GC_001_007_RetReadyStreammingAssetFile(), WCGGC2SDK_001_007_ReqReadyStreammingAssetFile.makeData(_srcFilePath, _targetFilePath, Singleton<WCGSDKMainIdCallbackMgr>.instance.regCallback(_callback)));
	}

	public void retReadyStreammingAssetFile(bool _isSuc, string _srcFilePath, string _targetFilePath, int _callbackId)
	{
		System.Action <bool> _callback = null;

		// An id of zero or less means no callback was registered, so nothing is popped.
		if(_callbackId > 0)
		{
			_callback = Singleton<WCGSDKMainIdCallbackMgr>.instance.popCallbackDealer(_callbackId);
		}

		if(_isSuc)
		{
			if(_callback != null)
			{
				_callback(_isSuc);
			}
		}
		else
		{
			// On failure with both paths given, it retries through the OBB copy request and passes
			// the popped callback on to be registered under a new id. If either path is empty, the
			// callback is dropped without being called.
			if(!string.IsNullOrEmpty(_srcFilePath) && !string.IsNullOrEmpty(_targetFilePath))
			{
				//拷贝OBB资源到Persistent。
				reqReadyOBBFile(_srcFilePath, _targetFilePath, _callback);
			}
		}
	}

	public void reqDeleteFile(string _filePath, System.Action <bool> _callback)
	{
		WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((int)SDKWCoGameUtilsEvent.Connects_Type, 
			(int)SDKWCoGameUtilsEvent.DELETE_FILE, new WCGSDK2GC_001_008_RetDeleteFile(), WCGGC2SDK_001_008_ReqDeleteFile.makeData(_filePath, Singleton<WCGSDKMainIdCallbackMgr>.instance.regCallback(_callback)));
	}

	/// <summary>
	/// Passes the result straight through; unlike retReadyStreammingAssetFile, there is no fallback
	/// on failure.
	/// </summary>
	public void retDeleteFile(bool _isSuc, string _filePath, int _callbackId)
	{
		if(_callbackId > 0)
		{
			System.Action <bool> _callback = Singleton<WCGSDKMainIdCallbackMgr>.instance.popCallbackDealer(_callbackId);

			if(_callback != null)
			{
				_callback(_isSuc);
			}
		}
	}
	
/////////////////////////////////////////前端基础协议1009_[系统obb文件拷贝_发布到外部SD卡]/////////////////////////////////////////
	public void reqReadyOBBFile(string _srcFilePath, string _targetFilePath,System.Action <bool> _callback)
	{
		WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((int)SDKWCoGameUtilsEvent.Connects_Type, 
			(int)SDKWCoGameUtilsEvent.READY_OBB_FILE, new WCGSDK2GC_001_009_RetReadyOBBFile(), WCGGC2SDK_001_009_ReqReadyOBBFile.makeData(_srcFilePath, _targetFilePath, Singleton<WCGSDKMainIdCallbackMgr>.instance.regCallback(_callback)));
	}
		
	public void retReadyOBBFile(bool _isSuc, string _srcFilePath, string _targetFilePath, int _callbackId)
	{
		if(_callbackId > 0)
		{
	        System.Action <bool> _callback = Singleton<WCGSDKMainIdCallbackMgr>.instance.popCallbackDealer(_callbackId);

	        if(_callback != null)
	        {
				_callback(_isSuc);
			}
		}
	}		

/////////////////////////////////////////前端基础协议1010_[游戏退出功能]/////////////////////////////////////////	
	public void reqExitGame()
	{
		WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((int)SDKWCoGameUtilsEvent.Connects_Type, 
			(int)SDKWCoGameUtilsEvent.EXIT_GAME, new WCGSDK2GC_001_010_RetExitGame(), null);
	}

	public void retExitGame(bool _isSuc)
	{
        // Quits whatever value _isSuc has.
        Application.Quit();
	}

/////////////////////////////////////////前端基础协议1011_[是否需要展示游戏自己的推出提示框(进入游戏前)]/////////////////////////////////////////	
	public void reqSDKIsHaveExitGameTipBox()
	{
		WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((int)SDKWCoGameUtilsEvent.Connects_Type, 
			(int)SDKWCoGameUtilsEvent.IS_HAVE_EXIT_GAME_TIP_BOX, new WCGSDK2GC_001_011_RetSDKIsHaveExitGameTipBox(), null);
	}
	
	public void retSDKIsHaveExitGameTipBox(bool _isSuc, bool _isHave)
	{
		// Only a successful reply moves on to the in-game tip box query, chaining protocol 1011
		// into 1013. A failed reply sets the flag to false and ends the chain.
		if(_isSuc)
		{
			WCGSingleton<WCGSDKDataMgr>.instance.isHaveSDKExitTipBox = _isHave;		
			reqSDKIsShowExitTipBoxForInGame();
		}
		else
		{
			WCGSingleton<WCGSDKDataMgr>.instance.isHaveSDKExitTipBox = false;		
		}
	}

/////////////////////////////////////////前端基础协议1013_[是否需要展示游戏自己的推出提示框(进入游戏后)]/////////////////////////////////////////	
	public void reqSDKIsShowExitTipBoxForInGame()
	{
		WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((int)SDKWCoGameUtilsEvent.Connects_Type, 
			(int)SDKWCoGameUtilsEvent.IS_SHOW_EXIT_GAME_TIP_BOX_FOR_IN_GAME, new WCGSDK2GC_001_013_RetSDKIsShowExitTipBoxForInGame(), null);
	}
	
	/// <summary>
	/// A failed reply is treated the same as "do not show".
	/// </summary>
	public void retSDKIsShowExitTipBoxForInGame(bool _isSuc, bool _isShow)
	{
		if(_isSuc)
		{
			WCGSingleton<WCGSDKDataMgr>.instance.isShowExitTipBoxForInGame = _isShow;		
		}
		else
		{
			WCGSingleton<WCGSDKDataMgr>.instance.isShowExitTipBoxForInGame = false;		
		}
	}
}
