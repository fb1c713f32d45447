/*
 * Handles login, account binding and user-center messages. reqLogin and reqBindGuest pick a
 * platform manager by login type and give it a reply object. reqForcedBindGuest and the
 * user-center requests go to the native side through WCGSDKAccessMgr.connectUnityToSDK, and the
 * guest bind-state query is an HTTP POST made by the nested ReqIsBind. Each ret method turns a
 * reply into WCGSDKDataMgr state, a tip, or a follow-up request. User-center messages are fetched
 * one index at a time, and each success asks for the next one.
 */
using System;
using UnityEngine;
using SLGGame;
using UnityEngine.Networking;

public class WCGSDKMainId002ProtocolMgr : WCGSingleton<WCGSDKMainId002ProtocolMgr>
{
    /// <summary>
    /// Passed as the first argument of the user-center requests, whereas reqForcedBindGuest passes
    /// SDKWCoGameUtilsEvent.Connects_Type.
    /// </summary>
    private const int _m_iMainId = 2;

    public WCGSDKMainId002ProtocolMgr()
    {       
    }   

    public void reqLogin(EWCGAppLoginPlatformType _loginType)
    {
        Debug.Log("cloud-----sdk-请求登录 loginType:" + _loginType.ToString());

        // loginInfo is only checked for null here. A type with no platform info gets no login at
        // all, and that includes the guest fallback.
        WCGSDKLoginPlatformInfo loginInfo = WCGSingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(_loginType);
		
		if(loginInfo == null){
			 Debug.LogError("cloud-----sdk-SDK数据管理类获取 LoginType=" + _loginType + " wcgsdkloginplatforminfo == null");
			return;
		}
	
        // Each platform manager gets a fresh reply object. WECHAT and QQ only log an error and
        // start no login, and any other type falls back to guest login.
        switch(_loginType)
        {
			case EWCGAppLoginPlatformType.VK:
				{
					
					VKMgr.instance.Login(new WCGSDK2GC_002_002_RetLogin());
				}
				break;
			case EWCGAppLoginPlatformType.FACEBOOK:
				{
					 FacebookMgr.instance.Login(new WCGSDK2GC_002_002_RetLogin());
				}
				break;
			case EWCGAppLoginPlatformType.GOOGLE:
				{
					GooglePlayMgr.instance.Login(new WCGSDK2GC_002_002_RetLogin());
				}
				break;
			case EWCGAppLoginPlatformType.WECHAT:
				{
					Debug.LogErrorFormat("只有CN版本才可以使用QQ登录");		                                   
				}
				break;
			case EWCGAppLoginPlatformType.QQ:
				{
					Debug.LogErrorFormat("只有CN版本才可以使用QQ登录");
				}
				break;

           default:
				{
					 GuestLogin.instance.Login(new WCGSDK2GC_002_002_RetLogin());
				}
				break;

        }            
    }
 
/////////////////////////////////////////前端基础协议9010_[查询游客账号绑定状态]/////////////////////////////////////////
    public void reqGuestBindState() 
    {
        Debug.Log("Zendedex_________________查询游客账号绑定状态");
        // Without the listener there is no user name, so the method reports a failed query
        // directly and the stored bind state stays as it was.
        if (WCGLSClientListener.instance == null) 
        {
            Debug.Log("Zendedex_________________WCGLSClientListener.instance == null");
            retGuestBindState(false, false);
            return;
        }
        string uId = WCGLSClientListener.instance.getUserName();      
        ReqIsBind isBind = new ReqIsBind();
        // The ReqIsBind instance is referenced only by the completion handler it registers.
        isBind.ReqIsGuestBind(new WCGSDK2GC_002_010_RetIsGuestBind(), uId);        
    }

    /// <summary>
    /// Only a successful reply updates the state; a failure keeps the previous value.
    /// </summary>
    public void retGuestBindState(bool _isSuc,bool _isBind) 
    {
        if (_isSuc) 
        {
            WCGSingleton<WCGSDKDataMgr>.instance.setGuestIsBind(_isBind);           
        }
    }

/////////////////////////////////////////前端基础协议9011_[绑定游客账号]/////////////////////////////////////////
    public void reqBindGuest(EWCGAppLoginPlatformType _loginType)
    {
        // The bind window is closed before the platform info check, so it closes even when binding
        // fails right away.
        SLGSDKBindMgr.instance.closeGuestBindWnd();
        WCGSDKLoginPlatformInfo loginInfo = WCGSingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(_loginType);
  
        if(loginInfo == null)
        {
            CYNOTOMesMgr.instance.showTips(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#bindfail"));
            return;
        }

		// Orgfrom chooses the flow. "guest" accounts use Bind, and any other value uses ThirdBind,
		// which has no WECHAT or QQ branch.
		string  orgFrom = Ixdalor2SDKUserRegistLocalSave.instance.Orgfrom;

        Debug.LogFormat("Zendedex_________________orgFrom   " + orgFrom);

        if (orgFrom == "guest")
        {
			
            SLGSDKBindMgr.instance.openBlindBlankMask(false);
            // GOOGLE is handled by this if and not by the switch below, which has no GOOGLE case.
            // Types that match neither start no bind, even though the mask has already been
            // opened.
            if (_loginType == EWCGAppLoginPlatformType.GOOGLE)
            {
                GooglePlayMgr.instance.Bind(new WCGSDK2GC_002_011_RetBindGuest());
            }
			switch(_loginType)
			{
				case EWCGAppLoginPlatformType.VK:
					{
						VKMgr.instance.Bind(new WCGSDK2GC_002_011_RetBindGuest());
					}
					break;
				case EWCGAppLoginPlatformType.FACEBOOK:
					{
						FacebookMgr.instance.Bind(new WCGSDK2GC_002_011_RetBindGuest());
					}
					break;
				
				case EWCGAppLoginPlatformType.WECHAT:
					{	
						SDKUtils.WechatBind();
					}
					break;
				case EWCGAppLoginPlatformType.QQ:
					{
						SDKUtils.QQBind();
					}
					break;

			}
        }
        else
        {
            // The missing uid is only logged, and binding goes ahead anyway.
            if (string.IsNullOrEmpty(WCGLoginTokenSetting.instance.GetLoginUID()))
            {
                Debug.LogError("uid不存在");
            }
            
            SLGSDKBindMgr.instance.openBlindBlankMask(false);
            if (_loginType == EWCGAppLoginPlatformType.GOOGLE)
            {
                GooglePlayMgr.instance.ThirdBind(new WCGSDK2GC_002_011_RetBindGuest());
            }
            if (_loginType == EWCGAppLoginPlatformType.FACEBOOK)
            {
                FacebookMgr.instance.ThirdBind(new WCGSDK2GC_002_011_RetBindGuest());
            }
            if (_loginType == EWCGAppLoginPlatformType.VK)
            {
                VKMgr.instance.ThirdBind(new WCGSDK2GC_002_011_RetBindGuest());
            }
			
        }
    }

    /// <summary>
    /// The first-bind report is sent only for third-party types and only when CharacterMgr shows no
    /// first bind recorded yet. The success tip appears in either case.
    /// </summary>
    public void retBindGuest(bool _isSuc, EWCGAppLoginPlatformType _loginType) 
    {       
        Debug.Log("Zendedex_________________绑定游客账号回调 retBindGuest");

        if (_isSuc) 
        {    
            Debug.Log("Zendedex_________________进入首次绑定判断");
            WCGSingleton<WCGSDKDataMgr>.instance.setGuestIsBind(true);

            //绑定成功上报
            if (_loginType != EWCGAppLoginPlatformType.GUEST &&
               _loginType != EWCGAppLoginPlatformType.ANONYMOUS &&
               CharacterMgr.instance.FirstBlind == false)
            {
                Debug.Log("Zendedex_________________满足首次绑定且为第三方平台");
                WCGGSClientListener.instance.sendMesByLog(GCWriter_001_014_SetFirstBindSuc.make_001_014_SetFirstBindSuc());
            }
            else 
            {
                Debug.Log("Zendedex_________________不满足首次绑定奖励条件");            
            }

            CYNOTOMesMgr.instance.showTips(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#bindsuc"));
        }
        else 
        {
            Debug.Log("Cloud-----sdk-php绑定验证失败回调");
            CYNOTOMesMgr.instance.showTips(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#bindfail"));                     
        }
    }

/////////////////////////////////////////前端基础协议9012_[强制绑定账号]/////////////////////////////////////////
    public void reqForcedBindGuest(EWCGAppLoginPlatformType _loginType) 
    {     
        WCGSDKLoginPlatformInfo loginInfo = WCGSingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(_loginType);
		  
        if (loginInfo == null)
        {
            CYNOTOMesMgr.instance.showTips(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#bindfail"));     
    		return;
        }

        WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK((int)SDKWCoGameUtilsEvent.Connects_Type,
            (int)SDKWCoGameUtilsEvent.IsForcedBindGuest, new WCGSDK2GC_002_012_RetForcedBindGuest(),
            WCGGC2SDK_002_012_ReqForcedBindGuest.makeData(loginInfo));         
    }

    /// <summary>
    /// A _bindState of 1 means bound; any other value on a successful reply shows the same failure
    /// tip as a failed reply. The first-bind report here does not check the login type, unlike
    /// retBindGuest.
    /// </summary>
    public void retForcedBindGuest(bool _isSuc, int _bindState, EWCGAppLoginPlatformType _loginType) 
    {
        if (_isSuc)
        {       
            if (_bindState == 1) 
            {
                WCGSingleton<WCGSDKDataMgr>.instance.setGuestIsBind(true);
                //绑定成功上报
                if (!CharacterMgr.instance.FirstBlind)
                {
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_001_014_SetFirstBindSuc.make_001_014_SetFirstBindSuc());
                }
                CYNOTOMesMgr.instance.showTips(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#forcebindsuc"));                
            }
            else
            {
                CYNOTOMesMgr.instance.showTips(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#forcebindfail"));     
            }
        }
        else
        {
            CYNOTOMesMgr.instance.showTips(CYNOTOMesMgr.instance.getSLGLanguageSqlite().getLanguage("#forcebindfail"));    
        }
    }
/////////////////////////////////////////前端基础协议1015_[获取用户中心消息数量]/////////////////////////////////////////
    public void reqUserCenterAmount() 
    {      
       WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK(_m_iMainId,
            (int)SDKWCoGameUtilsEvent.UserCenterAmount, new WCGSDK2GC_002_006_RetUserCenterAmount(),
            WCGGC2SDK_002_006_ReqUserCenterAmount.makeData());           
    }

    /// <summary>
    /// Any count above zero starts fetching at index 0, and the count itself is not stored.
    /// </summary>
    public void retUserCenterAmount(bool _isSuc,int _amount) 
    {
        if (_isSuc && _amount > 0)
        {
            reqUserCenterMsgByIndex(0);       
        }
    }

/////////////////////////////////////////前端基础协议1016_[获取用户中心消息]/////////////////////////////////////////
    public void reqUserCenterMsgByIndex(int _index) 
    {
        WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK(_m_iMainId,
           (int)SDKWCoGameUtilsEvent.UserCenterMsgByIndex, new WCGSDK2GC_002_007_RetUserCenterMsgByIndex(),
           WCGGC2SDK_002_007_ReqUserCenterMsgByIndex.makeData(_index));     
    }

    public void retUserCenterMsgByIndex(bool _isSuc, int _index,string _msg) 
    {
        if (_isSuc && !string.IsNullOrEmpty(_msg))
        {
            WCGSingleton<WCGSDKDataMgr>.instance.setSDKUserCenterList(_index,_msg);

            // Stores the message under its index and asks for the next one, for example storing 0
            // and then requesting 1. The chain stops at the first failure or empty message, not at
            // the count reported earlier.
            reqUserCenterMsgByIndex(_index += 1);                    
        }
    }

/////////////////////////////////////////前端基础协议1017_[处理用户中心消息]/////////////////////////////////////////
    public void reqProcessUserCenterByIndex(int _index)
    {
        WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK(_m_iMainId,
         (int)SDKWCoGameUtilsEvent.ProcessUserCenterByIndex, new WCGSDK2GC_002_008_RetProcessUserCenterByIndex(),
         WCGGC2SDK_002_008_ReqProcessUserCenterByIndex.makeData(_index)); 
    }

    /// <summary>
    /// Does nothing for either outcome.
    /// </summary>
    public void retProcessUserCenterByIndex(bool _isSuc) 
    {
        if (_isSuc) 
        {
        }
    }

    /// <summary>
    /// Posts the uid as a form to the login-config userSignUrl plus a fixed path, then hands the
    /// raw response text or the error to the stored callback dealer.
    /// </summary>
    private class ReqIsBind 
    {
        private _IWCGSDKCallbackDealer _m_callback;

        public ReqIsBind() { }

        public void ReqIsGuestBind(_IWCGSDKCallbackDealer _callback, string _uId) 
        {                  
            Debug.Log("Zendedex_________________ReqIsGuestBind");
            _m_callback = _callback;

            string _path = "/Source/index/type/702";           
            string _url = string.Format("{0}{1}", WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.userSignUrl, _path);
       
            Debug.Log(_url);
            WWWForm form = new WWWForm();
            form.AddField("uid", _uId);
            UnityWebRequest request = UnityWebRequest.Post(_url,form);
            // Follows at most 3 redirects.
            request.redirectLimit = 3;
            request.disposeDownloadHandlerOnDispose = true;
            request.downloadHandler = new DownloadHandlerBuffer();

            UnityWebRequestAsyncOperation op = request.SendWebRequest();
            op.completed += new Action<UnityEngine.AsyncOperation>(Completed);
        }

        private void Completed(UnityEngine.AsyncOperation _asyncOp)
        {
            // The cast relies on the operation coming from SendWebRequest in ReqIsGuestBind, which
            // is the only place this handler is registered.
            UnityWebRequestAsyncOperation disposingOp = _asyncOp as UnityWebRequestAsyncOperation;
            UnityWebRequest webrequest = disposingOp.webRequest;

            if (webrequest == null)
            {
                return;
            }

            if (_m_callback == null)
            {
                return;
            }

            // Any non-empty error goes to onFail with code -1, and the response code is only
            // logged. Otherwise the body text goes to onSuc unparsed.
            if (!string.IsNullOrEmpty(webrequest.error))
            {
                Debug.LogErrorFormat("Zendedex_________________查询游客绑定状态失败 error:{0} respondCode:{1}", webrequest.error, webrequest.responseCode);
                _m_callback.onFail(-1, webrequest.error);
            }
            else
            {
                string _strData = webrequest.downloadHandler.text;			
                Debug.Log("Zendedex_________________" + _strData);
                _m_callback.onSuc(_strData);
            }
        }
    }
}
