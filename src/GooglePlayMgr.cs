/*
 * Runs a Google Play Games sign-in, then the same signed PHP login post as the Facebook flow, and
 * reports once through a callback that the caller supplies. Login, Bind and ThirdBind store the
 * callback and an operation type, then call Authenticate. Authenticate skips the SDK when the user
 * is already authenticated or a sign-in is pending. CheckLoginResult reads the player's name and
 * id, LoginPHP sends the form, and PostCallBack parses the reply. Both the success and failure
 * paths sign out of Play Games. Success signs out straight after the request starts, and failure
 * signs out in AuthenticateFail after onFail and after clearing the callback.
 */
using System.Collections.Generic;

using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using SLGGame;
using UnityEngine;
using UnityEngine.Networking;
using LitJson;
using System;

public class GooglePlayMgr : Singleton<GooglePlayMgr>{

    private string UserName { get; set; }
    private string UserId { get; set; }

    /// <summary>
    /// 登陆操作模式
    /// </summary>
    PHPEnumLoginOperationType OperationType { get; set; }

    /// <summary>
    /// Reads the platform that Social.Active currently points to. This is the Play Games platform
    /// only after Activate has run.
    /// </summary>
    bool Authenticated
    {
        get { return Social.Active.localUser.authenticated; }
    }

    /// <summary>
    /// True between the start of an SDK sign-in and its callback, so overlapping Authenticate calls
    /// do not start a second sign-in.
    /// </summary>
    bool mAuthenticating = false;
    /// <summary>
    /// 启动调用IWCGSDKManager.Login
    /// </summary>
    /// <param name="_callback"></param>
    public void Login(_IWCGSDKCallbackDealer _callback)
    {
       Debug.Log("Tom_________________Googleplay准备开始登陆");
        this.mCallback = _callback;
        OperationType = PHPEnumLoginOperationType.Login;
        Authenticate();
    }
    /// <summary>
    /// 游客绑定谷歌，启动调用IWCGSDKManager.bindGoogle
    /// </summary>
    /// <param name="_callback"></param>
    public void Bind(_IWCGSDKCallbackDealer _callback)
    {
        Debug.Log("Tom_________________Googleplay准备开始绑定");
        this.mCallback = _callback;
        OperationType = PHPEnumLoginOperationType.bind;
        Authenticate();
    }

    public void ThirdBind(_IWCGSDKCallbackDealer _callback)
    {
        Debug.Log("Tom_________________Googleplay准备开始三方绑定");
        this.mCallback = _callback;
        OperationType = PHPEnumLoginOperationType.thirdBind;
        Authenticate();
    }
    /// <summary>
    /// Googleplay验证登陆结果，如果登陆成功获取长度，走内部流程，登陆失败走失败流程。
    /// </summary>
    void CheckLoginResult()
    {
        // The casts assume the Play Games platform is active. Authenticate guarantees that before
        // the SDK path calls this method.
        UserName = ((PlayGamesLocalUser)Social.localUser).userName;
        UserId = ((PlayGamesLocalUser)Social.localUser).id;

        // An empty name or id is treated as a failed sign-in, with the default error code 2.
        if (string.IsNullOrEmpty(UserName) || string.IsNullOrEmpty(UserId))
        {
            AuthenticateFail();
        }
        else
        {
            AuthenticateSuccess();
        }
    }
    /// <summary>
    /// 退出Googleplay
    /// </summary>
    void LogoutGooglePlay()
    {
        // Casts Social.Active to the Play Games platform. Any exception is logged and rethrown to
        // the caller.
        try
        {
            ((PlayGamesPlatform)Social.Active).SignOut();
            Debug.LogError("Tom_________________登出谷歌play");
        }
        catch (System.Exception ex)
        {
            System.Console.WriteLine(ex);
            Debug.LogError("Tom_________________登出谷歌play异常捕捉:" + ex);
            throw;
        }
    }
    /// <summary>
    /// 认证GooglePlay,如果已经认证则直接调AuthenticateSuccess
    /// </summary>
    void Authenticate()
    {
        // Goes straight to AuthenticateSuccess when already authenticated or while a sign-in is
        // pending, using whatever UserId and UserName the last CheckLoginResult stored.
        if (Authenticated || mAuthenticating)
        {
            Debug.LogWarning("Tom_________________忽略连续重复登陆验证的请求。");
            AuthenticateSuccess();
            return;
        }

        // The client is configured and activated on every non-skipped call, before the
        // authenticated state is read again below.
        PlayGamesPlatform.DebugLogEnabled = mDebugLogEnabled;
        PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
            .Build();
        PlayGamesPlatform.InitializeInstance(config);
        mAuthenticating = true;
        // 激活Play游戏交换，使其能够向Unity登录按钮输出确切的登录状态。如果未调用此方法，则在登录状态发生变化时，Unity.GameServices.Social.localUser.authenticated将超时 
        PlayGamesPlatform.Activate();
        //未登录
        if (!Authenticated)
        {
           // The SDK calls back asynchronously. The pending flag is cleared first so that a later
           // Authenticate can start a new sign-in whatever the outcome.
           Social.localUser.Authenticate((bool _success) =>
            {
                mAuthenticating = false;
                if (_success)
                {
                    CheckLoginResult();
                }
                else
                {
                    AuthenticateFail();
                }
            });
        }
        else
        {
            // Reached when activation already restored a signed-in user, so no SDK sign-in is
            // needed.
            mAuthenticating = false;
            CheckLoginResult();
        }
    }
    /// <summary>
    /// 回调成功
    /// </summary>
    void AuthenticateSuccess()
    {
        LoginPHP();
        // Runs as soon as LoginPHP returns, which is before the web request completes. The request
        // already holds copies of the id and name in its form.
        LogoutGooglePlay();

    }
    /// <summary>
    ///回调失败,自带默认参数
    /// </summary>
    void AuthenticateFail(int _loginErrorCode = 2, string _msg = "登陆失败")
    {
        // The default code 2 and message cover a declined SDK sign-in and an empty name or id.
        if (mCallback != null)
        {
            mCallback.onFail(_loginErrorCode, _msg);
            Debug.LogErrorFormat("Tom_________________登录失败，准备进入登陆失败回调。");
            mCallback = null;
        }
        else
        {
            Debug.LogErrorFormat("Tom_________________登录失败，无回调。");
        }
        LogoutGooglePlay();
    }

    void LoginPHP()
    {
        // With no Google entry in the SDK data, the flow fails with the no-config code, and no
        // request is made.
        WCGSDKLoginPlatformInfo loginPlatformInfo = LANRARIASingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(EWCGAppLoginPlatformType.GOOGLE);
        //谷歌接入配置未读取正确
        if (loginPlatformInfo == null)
        {
            Debug.LogErrorFormat("Tom_________________登陆失败，GooglePlay登陆时，loginPlatformInfo == null");
            AuthenticateFail(LoginUtils.LoginErrorCode_NoConfinger,"缺少登录配置");
            return;
        }
        mLoginURL = loginPlatformInfo.loginSignUrl;

        JsonData _loginData = new JsonData();
        // Same shape as the Facebook payload except that the key is "id", for example
        // {"id":"g123","token":"none"}, escaped before it is signed.
        _loginData["id"] = this.UserId;
        _loginData["token"] = "none";
        string login_data = _loginData.ToJson();
        string login_data_encoded = WWW.EscapeURL(login_data);

        string _deviceUniqueIdentifier = LoginUtils.GetUDID();
        string _userId = UserId;
        string _email = UserName;
       
        string playerInfo = GetPHPPostData(loginPlatformInfo,
            _deviceUniqueIdentifier
            , _userId, _email);
        string playerInfoEncoded = WWW.EscapeURL(playerInfo);

        // Lowercase MD5 over the escaped login_data, then the escaped player_info, then the sign
        // key. Field order and escaping must match what is posted.
        string mySourceString = login_data_encoded + playerInfoEncoded + string.Empty + KeyUtils.SignKey;
        string signature = CryptoUtils.getMD5(mySourceString).ToLower();

        List<IMultipartFormSection> formData = new List<IMultipartFormSection>();
        formData.Add(new MultipartFormDataSection("login_data", login_data_encoded));
        formData.Add(new MultipartFormDataSection("player_info", playerInfoEncoded));
        formData.Add(new MultipartFormDataSection("sign_type", "md5"));
        formData.Add(new MultipartFormDataSection("sign", signature));
        UnityWebRequest webRequest = UnityWebRequest.Post(mLoginURL, formData);

        UnityWebRequestAsyncOperation op = webRequest.SendWebRequest();
        op.completed += PostCallBack;
    }
    void PostCallBack(AsyncOperation _asyncOp)
    {
        UnityWebRequest webRequest = (_asyncOp as UnityWebRequestAsyncOperation).webRequest;
        // Network and HTTP errors pass the request's error text as the message, with the
        // login-fail code.
        if (webRequest.isNetworkError || webRequest.isHttpError)
        {
            Debug.LogErrorFormat("Tom_________________GooglePlay登陆成功，尝试传入PHP登录错误 isNetwrokError:{0} isHttpError:{1} RespondCode:{2} Error:{3} url:{4}", webRequest.isNetworkError, webRequest.isHttpError, webRequest.responseCode, webRequest.error, mLoginURL);
            AuthenticateFail(LoginUtils.LoginErrorCode_LoginFail, webRequest.error);
        }
        else
        {
            string responseMessage = webRequest.downloadHandler.text;
            Debug.LogFormat("Tom_________________尝试绑定谷歌账号到PHP过程，返回信息为{0}", responseMessage);
            try
            {
                // Parsing errors and a mismatched body land in the catch below with the
                // unknown-result code.
                var content = JsonMapper.ToObject<GuestLoginPHPResultData>(responseMessage);
                if (content.state == SLGGame.PHPEnumLoginState.LoginSuccess)
                {
                    if (mCallback != null)
                    {
                        Debug.LogFormat("Tom_________________尝试绑定谷歌账号到PHP过程，msg为{0}", content.msg);
                        JsonData loginResultData = new JsonData();
                        // loginType 4 tags this payload as a Google result, with the raw reply
                        // nested under loginResult.
                        loginResultData["loginType"] = 4;
                        loginResultData["loginResult"] = responseMessage;
                        this.mCallback.onSuc(loginResultData.ToJson());

                        Debug.LogFormat("Tom_________________尝试绑定谷歌账号到PHP过程，网络连接正常，登陆成功 state:   {0}", content.state);
                    }
                    else
                    {
                        Debug.LogError("Tom_________________尝试绑定谷歌账号到PHP过程，网络连接正常，PHP回调为空，登陆失败。");
                        AuthenticateFail(content.state, content.msg);
                    }

                }
                else
                {
                    Debug.LogErrorFormat("Tom_________________尝试绑定谷歌账号到PHP过程，网络连接正常，登陆状态失败 state:   {0}", content.state);
                    AuthenticateFail(content.state, content.msg);
                }

            }
            catch (System.Exception ex)
            {
                Debug.LogErrorFormat("Tom_________________绑定失败，尝试绑定谷歌账号到PHP返回数据:{0}解析失败 Error:{1}", responseMessage, ex.Message);
                Debug.LogErrorFormat("Tom_________________绑定失败，尝试绑定谷歌账号到PHP过程，异常保护中");
                AuthenticateFail(LoginUtils.LoginErrorCode_ResultData_Unknown, LoginUtils.LoginErrorCode_ResultData_Unknown.ToString());
            }
            finally
            {
                // Always clears the callback once a reply has been handled, after success or after
                // AuthenticateFail.
                mCallback = null;
            }
        }

    }

    string GetPHPPostData(WCGSDKLoginPlatformInfo _loginPlatformInfo,
                                            string _deviceUniqueIdentifier,
                                            string _userId,
                                            string _email)
    {
        PHPLoginPostData log = new PHPLoginPostData();
        log.operation = (int)OperationType;
        if (LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig != null)
        {
            log.carrier = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.carrier;
            log.platform = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
            int _gameId = 0;
            // A non-numeric configured game id leaves gameid at 0.
            int.TryParse(LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId, out _gameId);
            log.gameid = _gameId;
        }
        if (_loginPlatformInfo != null)
        {
            log.adfrom = _loginPlatformInfo.adfrom1;
            log.adfrom2 = _loginPlatformInfo.adfrom2;
        }
        log.adid = _deviceUniqueIdentifier;
        log.udid = _userId;
        log.os = LoginUtils.GetAndroidVersion();
        log.device = LoginUtils.GetDeviceModel();
        log.mac = LoginUtils.GetMacAddress();
        log.ip = LoginUtils.GetIP();
        // Unlike the Facebook version, this builder never sets guestuid, even for a bind.
        log.sdkadfrom = LoginUtils.getSDKAdfrom(EWCGAppLoginPlatformType.GOOGLE);
        log.email = _email;

        return LitJson.JsonMapper.ToJson(log);
    }

    #region 参数
    bool mDebugLogEnabled = true;
    _IWCGSDKCallbackDealer mCallback;
    string mLoginURL;
    #endregion
}
