/*
 * Runs a Facebook sign-in, then posts a signed form to the game's PHP login server, and reports
 * the result once through a callback that the caller supplies. Login, Bind and ThirdBind differ
 * only in the operation type they store. GetPHPPostData later writes that type into the request.
 * AuthCallback and CheckLoginResult turn the SDK result into a user id, LoginPHP builds and sends
 * the request, and PostCallBack parses the reply. Every failure goes through AuthenticateFail,
 * which calls onFail, clears the callback and logs out of Facebook. The callback and operation
 * type are single instance fields, so starting a second flow before the first ends overwrites
 * them.
 */
using Facebook.Unity;
using LitJson;
using SLGGame;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class FacebookMgr : Singleton<FacebookMgr>
{
    /// <summary>
    /// 登陆操作模式
    /// </summary>
    PHPEnumLoginOperationType OperationType { get; set; }
    #region 登录功能模块
    /// <summary>
    /// Receives the flow's result. It is cleared after onFail in AuthenticateFail and in
    /// PostCallBack's finally block, so a finished flow never reports through it again.
    /// </summary>
    _IWCGSDKCallbackDealer mCallback;
    /// <summary>
    /// Kept as a field so that PostCallBack can include the URL in its error log after the request
    /// completes.
    /// </summary>
    string mLoginURL;
    /// <summary>
    /// Both this and UserId are filled by CheckLoginResult from the current access token, and both
    /// must be non-empty before the PHP login is attempted.
    /// </summary>
    string UserName { get; set; }
    string UserId { get; set; }

    /// <summary>
    /// Entry point for a plain login. It stores the callback before authenticating because the
    /// whole chain reports back through mCallback asynchronously.
    /// </summary>
    public void Login(_IWCGSDKCallbackDealer _callback)
    {
        Debug.Log("Tom_________________Facebook准备开始登陆");
        mCallback = _callback;
        OperationType = PHPEnumLoginOperationType.Login;
        Authenticate();
    }
    public void Bind(_IWCGSDKCallbackDealer _callback)
    {
        Debug.Log("Tom_________________Facebook准备开始绑定");
        mCallback = _callback;
        OperationType = PHPEnumLoginOperationType.bind;
        Authenticate();
    }


    public void ThirdBind(_IWCGSDKCallbackDealer _callback)
    {
        Debug.Log("Tom_________________Facebook准备开始三方绑定");
        mCallback = _callback;
        OperationType = PHPEnumLoginOperationType.thirdBind;
        Authenticate();
    }

    /// <summary>
    /// 认证FB
    /// </summary>
    void Authenticate()
    {
        // No check for an existing session: every entry point goes through a fresh SDK login
        // dialog.
        Login();
    }
    void AuthenticateSuccess()
    {
        //鉴权成功后，登陆到PHP
        LoginPHP();
    }
    /// <summary>
    /// The defaults (code 2, generic message) cover SDK cancellation and an empty user id. The
    /// Facebook logout at the end runs even when no callback is set.
    /// </summary>
    void AuthenticateFail(int _loginErrorCode = 2, string _msg = "登陆失败")
    {
        if (mCallback != null)
        {
            this.mCallback.onFail(_loginErrorCode, _msg);
            Debug.LogErrorFormat("Tom_________________登录失败，准备进入登陆失败回调。");
            mCallback = null;
        }
        else
        {
            Debug.LogErrorFormat("Tom_________________登录失败，无回调。");
        }
       
        Logout();
    }
    #endregion


    #region FaceBook认证模块
    /// <summary>
    /// Initializes the SDK on the first call. Later calls only log an app activation.
    /// </summary>
    public void FacebookInit()
    {
        Debug.Log("Tom_________________FacebookInit");
        if (!FB.IsInitialized) {
            FB.Init( InitCallback, OnHideUnity);}
        else {
            FB.ActivateApp();}
    }

    void InitCallback() {
        if (FB.IsInitialized) {
            FB.ActivateApp();
            Debug.Log("Tom_________________初始化成功");}
        else {
            Debug.Log("Tom_________________Facebook SDK初始化失败");}
    }

    /// <summary>
    /// The SDK passes false when its UI hides the game. Setting Time.timeScale to 0 freezes
    /// time-scaled updates until it passes true again.
    /// </summary>
    void OnHideUnity(bool isGameShown) {
        if (!isGameShown) {
            Time.timeScale = 0;Debug.Log("Tom_________________Pause the game - we will need to hide");}
        else {
            Time.timeScale = 1;Debug.Log("Tom_________________Resume the game - we're getting focus again");}
    }

    void Login()
    {
        Debug.Log("Tom_________________FacebookLogin");
        // Only read permissions are requested. The flow uses nothing beyond the access token's
        // user id.
        var perms = new List<string>() { "public_profile", "email" };
        FB.LogInWithReadPermissions(perms, AuthCallback);
    }

    void Logout()
    {

        try
        {
            FB.LogOut();
            Debug.LogError("Tom_________________登出FB");
        }
        catch (System.Exception ex)
        {
            System.Console.WriteLine(ex);
            throw;
        }
    }

    void AuthCallback(ILoginResult result)
    {
        // Looks at FB.IsLoggedIn rather than the result object, so a cancellation and an SDK error
        // both end in failure code 2.
        if (FB.IsLoggedIn)
        {
            Debug.Log("Tom_________________FB登陆成功");
            CheckLoginResult();
        }
        else
        {
            Debug.Log("Tom_________________User cancelled login");
            AuthenticateFail(2,"登陆失败");
        }
    }
    void CheckLoginResult() {
        Debug.Log("Tom_________________检查登陆结果");
        // CurrentAccessToken is read right after a successful login callback, when the SDK has
        // just set it.
        var aToken = AccessToken.CurrentAccessToken;
        UserName = aToken.UserId;
        UserId = aToken.UserId;
        if (!string.IsNullOrEmpty(UserName) && !string.IsNullOrEmpty(UserId)) {
            AuthenticateSuccess();
        } else {
            AuthenticateFail(2, "登陆失败");}
    }
    #endregion

    #region 重新与PHP的通信登陆模块
    /// <summary>
    /// 使用FB登陆PHP
    /// </summary>
    void LoginPHP()
    {
        // A missing Facebook entry in the SDK data ends the flow with the no-config error code
        // before any request is built.
        WCGSDKLoginPlatformInfo loginPlatformInfo = WCGSDKDataMgr.instance.getSDKLoginPlatformInfo(EWCGAppLoginPlatformType.FACEBOOK);
        //Facebook接入配置未读取正确
        if (loginPlatformInfo == null)
        {
            Debug.LogErrorFormat("Tom_________________Facebook登陆时，loginPlatformInfo == null");
            AuthenticateFail(LoginUtils.LoginErrorCode_NoConfinger,"缺少登录配置");
            return;
        }
        mLoginURL = loginPlatformInfo.loginSignUrl;
        JsonData loginData = new JsonData();
        // The token field is the fixed text "none". For uid 123 the JSON is
        // {"uid":"123","token":"none"}, and it is URL-escaped before it is posted and signed.
        loginData["uid"] = this.UserId;
        loginData["token"] = "none";
        string login_data = loginData.ToJson();

        string login_data_encoded = WWW.EscapeURL(login_data);
        string _deviceUniqueIdentifier = LoginUtils.GetUDID();
        string _userId = UserId;
        string _email = UserName;
        string playerInfo = GetPHPPostData(loginPlatformInfo,
            _deviceUniqueIdentifier
            , _userId, _email);

        string playerInfoEncoded = WWW.EscapeURL(playerInfo);

        // The signature is the lowercase MD5 of the escaped login_data, then the escaped
        // player_info, then the sign key, in that order. Any change to escaping or to either
        // field's content changes the sign value.
        string mySourceString = login_data_encoded + playerInfoEncoded + string.Empty + KeyUtils.SignKey;
        string signature = CryptoUtils.getMD5( mySourceString ).ToLower();

        List<IMultipartFormSection> formData = new List<IMultipartFormSection>();
        formData.Add(new MultipartFormDataSection("login_data", login_data_encoded));
        formData.Add(new MultipartFormDataSection("player_info", playerInfoEncoded));
        formData.Add(new MultipartFormDataSection("sign_type", "md5"));
        formData.Add(new MultipartFormDataSection("sign", signature));
        UnityWebRequest webRequest = UnityWebRequest.Post( mLoginURL, formData);
        //PHP请求
        UnityWebRequestAsyncOperation op = webRequest.SendWebRequest();
        // The reply is handled asynchronously in PostCallBack. LoginPHP returns before the request
        // finishes.
        op.completed += PostCallBack;
    }
    void PostCallBack(AsyncOperation _asyncOp)
    {
        UnityWebRequest webRequest = (_asyncOp as UnityWebRequestAsyncOperation).webRequest;
        // Transport and HTTP failures never reach the JSON parsing, and they pass the request's
        // error text to the callback.
        if (webRequest.isNetworkError || webRequest.isHttpError)
        {
            Debug.LogErrorFormat( "Tom_________________FACEBOOK登陆成功，尝试传入PHP登录错误 isNetwrokError:{0} isHttpError:{1} RespondCode:{2} Error:{3} url:{4}", webRequest.isNetworkError, webRequest.isHttpError, webRequest.responseCode, webRequest.error, mLoginURL);
            AuthenticateFail(LoginUtils.LoginErrorCode_LoginFail, webRequest.error);
        }
        else 
        {
            string responseMessage = webRequest.downloadHandler.text;
            Debug.LogFormat("Tom_________________尝试绑定FACEBOOK账号到PHP过程，返回信息为{0}", responseMessage);
            try
            {
                // A malformed body or a type mismatch throws here and is handled by the catch
                // below with the unknown-result code.
                var content = JsonMapper.ToObject<GuestLoginPHPResultData>(responseMessage);
                if (content.state == SLGGame.PHPEnumLoginState.LoginSuccess)
                {
                    if (mCallback != null)
                    {

                        Debug.Log("Tom_________________" + content.msg);
                        JsonData loginResultData = new JsonData();
                        // loginType 3 tags this payload as a Facebook result. The raw server reply
                        // is nested unchanged under loginResult.
                        loginResultData["loginType"] = 3;
                        loginResultData["loginResult"] = responseMessage;
                        this.mCallback.onSuc(loginResultData.ToJson());

                        Debug.LogFormat("Tom_________________尝试绑定FACEBOOK账号到PHP过程，网络连接正常，登陆成功 state:   {0}", content.state);
                    }
                    else
                    {
                        Debug.LogError("Tom_________________尝试绑定FACEBOOK账号到PHP过程，网络连接正常，PHP回调为空。");
                        // Success from the server with no callback set is still routed to
                        // AuthenticateFail, which only logs and logs out in that case.
                        AuthenticateFail(content.state, content.msg);
                    }
                }
                else
                {
                    Debug.LogErrorFormat("Tom_________________尝试绑定FACEBOOK号到PHP过程，网络连接正常，登陆状态失败 state:   {0}", content.state);
                    AuthenticateFail(content.state, content.msg);
                }
            }
            catch (System.Exception ex)
            {
                Debug.LogError("Tom_________________绑定失败，尝试绑定FACEBOOK账号到PHP返回数据:   " + responseMessage);
                Debug.LogError("Tom_________________绑定失败，尝试绑定FACEBOOK账号到PHP异常信息:   " + ex.Message);
                AuthenticateFail(LoginUtils.LoginErrorCode_ResultData_Unknown, LoginUtils.LoginErrorCode_ResultData_Unknown.ToString());
            }
            finally
            {
                // Runs after every parsed or failed reply, including after onSuc, so mCallback is
                // always null once a response has been handled.
                mCallback = null;
            }
        }
    }

    string GetPHPPostData(WCGSDKLoginPlatformInfo _loginPlatformInfo,
                                            string _deviceUniqueIdentifier,
                                            string _userId,
                                            string _email)
    {
        PHPLoginPostData data = new PHPLoginPostData();
        // The enum is sent as its integer value.
        data.operation = (int)OperationType;
        if (LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig != null)
        {
            data.carrier = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.carrier;

            data.platform = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
            int _gameId = 0;
            // TryParse leaves 0 when the configured id is not numeric, for example "abc", so
            // gameid is then sent as 0.
            int.TryParse(LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId, out _gameId);

            data.gameid = _gameId;
            Debug.LogWarning("Tom_________________gammeId为：   "+_gameId);
        }
        if (_loginPlatformInfo != null)
        {
            // The adfrom fields are set only when platform info exists, and LoginPHP never calls
            // this method without it.
            data.adfrom = _loginPlatformInfo.adfrom1;
            data.adfrom2 = _loginPlatformInfo.adfrom2;
        }
        data.adid = _deviceUniqueIdentifier;
        data.udid = _userId;
        data.os = LoginUtils.GetAndroidVersion();
        data.device = LoginUtils.GetDeviceModel();
        data.mac = LoginUtils.GetMacAddress();
        data.ip = LoginUtils.GetIP();
        data.sdkadfrom = LoginUtils.getSDKAdfrom(EWCGAppLoginPlatformType.FACEBOOK);
        data.email = _email;

        // Only a bind sends guestuid. It holds the stored account uid when the current login type
        // is neither GUEST nor NONE, and an empty string otherwise. Login and ThirdBind leave the
        // field unset.
        if (OperationType == PHPEnumLoginOperationType.bind)
        {
            //绑定guestuid额外赋值
            if (WCGSDKDataMgr.instance.nowLoginType != EWCGAppLoginPlatformType.GUEST && WCGSDKDataMgr.instance.nowLoginType != EWCGAppLoginPlatformType.NONE)
            {
                data.guestuid = WCGSDKLocalSave.instance.MivitoAccountUid.ToString();
                Debug.LogWarning("Tom_________________准备进入绑定流程，当前MivitoAccountUid为：   " + WCGSDKLocalSave.instance.MivitoAccountUid.ToString());
            }
            else
            {
                data.guestuid = string.Empty;
            }
        }

        return LitJson.JsonMapper.ToJson(data);
    } 
    #endregion
}
