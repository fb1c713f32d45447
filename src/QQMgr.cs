/*
 * Runs a QQ sign-in and then registers the result with a login server. Login, Bind and ThirdBind
 * each store the caller's callback and an operation type, then start the SDK login through
 * SDKUtils.QQLogin. CheckLoginResult reads the openid and token stored by SetUserInfo, so
 * SetUserInfo must run before it for the flow to go on. With both values present, LoginPHP posts
 * signed, URL-escaped form data to an endpoint built from the platform config, and PostCallBack
 * turns the reply into onSuc or onFail. The callback and operation type are shared by a single
 * flow at a time, and the callback is cleared once a result has been reported.
 */
using LitJson;
using SLG;
using SLGGame;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

/// <summary>
///     QQ管理器。
/// </summary>
public class QQMgr : Singleton<QQMgr>
{
    /// <summary>
    /// Callback for the flow in progress. Each Login, Bind or ThirdBind call replaces it, and it is
    /// set to null after reporting, so a later result that has no new call behind it only gets
    /// logged.
    /// </summary>
    _IWCGSDKCallbackDealer mCallback;

    /// <summary>
    /// Sent to the server as the integer operation field. In bind mode it also causes guestuid to
    /// be filled in GetPHPPostData.
    /// </summary>
    PHPEnumLoginOperationType OperationType { get; set; }

    #region 登录

	//User Interface 
    public void Login(_IWCGSDKCallbackDealer _callback)
    {
        Debug.Log("Nolan_________________QQ准备开始登陆");
        mCallback = _callback;

        OperationType = PHPEnumLoginOperationType.Login;

        // This only starts the SDK login. The outcome comes back later through SetUserInfo and
        // then CheckLoginResult.
        Authenticate();
    }

    public void Bind(_IWCGSDKCallbackDealer _callback)
    {
        Debug.Log("Nolan_________________QQ准备开始绑定");
        mCallback = _callback;

        OperationType = PHPEnumLoginOperationType.bind;

        Authenticate();
    }

    public void ThirdBind(_IWCGSDKCallbackDealer _callback)
    {
        Debug.Log("Nolan_________________QQ准备开始三方绑定");
        mCallback = _callback;

        OperationType = PHPEnumLoginOperationType.thirdBind;

        Authenticate();
    }


    void DoLogin()
    {
        Debug.Log("Nolan_________________QQ登陆");
        SDKUtils.QQLogin();
    }

    public void CheckLoginResult()
    {
        // Null or empty in either value counts as failure with code 2. No request is sent in that
        // case.
        if (!string.IsNullOrEmpty(mAccessToken) && !string.IsNullOrEmpty(mOpenid))
        {
            Debug.Log("Nolan_________________检查QQ登陆结果,Openid:   " + mOpenid);
            Debug.Log("Nolan_________________检查QQ登陆结果,AccessToken:   ***");
            AuthenticateSuccess();
        }
        else
        {
            AuthenticateFail(2, "登陆QQ失败");
        }
    }

    void Authenticate()
    {
        DoLogin();
    }

    void AuthenticateSuccess()
    {
        LoginPHP();
    }

    /// <summary>
    /// Reports at most once per flow: the callback is cleared after onFail, so a second failure
    /// only writes a log line. The defaults match the code and message that CheckLoginResult uses.
    /// </summary>
    public void AuthenticateFail(int _loginErrorCode = 2, string _msg = "登陆QQ失败")
    {

        if (mCallback != null)
        {
            Debug.LogErrorFormat("Nolan_________________登录QQ失败，准备进入登陆失败回调。");
            mCallback.onFail(_loginErrorCode, _msg);
            mCallback = null;
        }
        else
        {
            Debug.LogErrorFormat("Nolan_________________登录QQ失败，无回调。");
        }

        // Logout only logs here. No SDK session is cleared.
        Logout();
    }
    #endregion

    void Logout()
    {
        Debug.LogError("Nolan_________________登出QQ");
    }
    
    string mOpenid;
    string mAccessToken;

    /// <summary>
    ///     设置账号信息。(_openid:登陆标识)
    /// </summary>
    public void SetUserInfo(string _openid, string _accessToken)
    {
        Debug.Log("Nolan_________________QQ登陆，_openid为：   " + _openid);
        Debug.Log("Nolan_________________QQ登陆，_accessToken为：   ***");

        this.mOpenid = _openid;
        this.mAccessToken = _accessToken;
    }
    /// <summary>
    /// Kept as a field so that PostCallBack can log the URL it posted to.
    /// </summary>
    string mLoginURL;
    void LoginPHP()
    {
        WCGSDKLoginPlatformInfo loginPlatformInfo = WCGSDKDataMgr.instance.getSDKLoginPlatformInfo(EWCGAppLoginPlatformType.QQ);
        // Without a QQ platform config, the flow fails with the missing-config code and no request
        // is made.
        if (loginPlatformInfo == null)
        {
            Debug.LogErrorFormat("Nolan_________________QQ登陆时，loginPlatformInfo == null");
            AuthenticateFail(LoginUtils.LoginErrorCode_NoConfinger, "缺少登录配置");
            return;
        }
        this.mLoginURL = loginPlatformInfo.loginSignUrl;

        //登陆类型，加QQ后缀
        int indexVarSlash = mLoginURL.LastIndexOf('/');
        // Cuts from the last '/' to the end, dropping the final path segment. For example
        // "a/b/Login" becomes "a/b", and the next line makes it "a/b/UidRegqq".
        string subURL = mLoginURL.Remove(indexVarSlash, mLoginURL.Length - indexVarSlash);
        mLoginURL = subURL + "/UidRegqq";
        Debug.LogFormat("Nolan_________________QQ登陆 LoginURL   {0}", mLoginURL);


        //第一次拼接
        JsonData tempJosn = new JsonData();
        // The login data is a JSON object holding only id and token, which is then URL-escaped.
        tempJosn["id"] = mOpenid;
        tempJosn["token"] = mAccessToken;
        string loginDataStringBeforeEscape = tempJosn.ToJson();
        string loginData = WWW.EscapeURL(loginDataStringBeforeEscape);

        //第二次拼装
        string deviceUniqueIdentifier = LoginUtils.GetUDID();
        // The openid is passed both as the user id, which ends up in udid, and as the email.
        string playerInfoStringBeforeEscape = GetPHPPostData(loginPlatformInfo, deviceUniqueIdentifier, mOpenid, mOpenid);
        string playerInfo = WWW.EscapeURL(playerInfoStringBeforeEscape);

        //Sign
        string signTotalString = loginData + playerInfo + String.Empty + KeyUtils.SignKey;
        // A lowercase hex MD5 of the escaped login data, then the escaped player info, then
        // SignKey. The server can only check it against the escaped strings exactly as they are
        // sent.
        string signKey = CryptoUtils.getMD5(signTotalString).ToLower();

        List<IMultipartFormSection> formData = new List<IMultipartFormSection>
        {
            new MultipartFormDataSection("login_data",loginData),
            new MultipartFormDataSection("player_info",playerInfo),
            new MultipartFormDataSection("sign_type","md5"),
            new MultipartFormDataSection("sign",signKey),
        };

        //连接网络，发送网络数据
        UnityWebRequest www = UnityWebRequest.Post(mLoginURL, formData);
        UnityWebRequestAsyncOperation asyncOp = www.SendWebRequest();

        // The handler runs when the request finishes. Until then mCallback and mLoginURL must stay
        // as they are.
        asyncOp.completed += PostCallBack;
    }

    void PostCallBack(AsyncOperation _asyncOp)
    {
        // The cast holds because PostCallBack is only attached to the operation returned by
        // SendWebRequest.
        UnityWebRequest req = (_asyncOp as UnityWebRequestAsyncOperation).webRequest;
        //Common check for HTTP Post Request 
        if (req.isNetworkError || req.isHttpError)
        {
            Debug.LogErrorFormat("Nolan_________________QQ登陆成功，尝试传入PHP登录错误 isNetwrokError:{0} isHttpError:{1} RespondCode:{2} Error:{3} url:{4}",
                                  req.isNetworkError, req.isHttpError, req.responseCode, req.error, mLoginURL);
            // Network or HTTP failure: the request's error text becomes the failure message.
            AuthenticateFail(LoginUtils.LoginErrorCode_LoginFail, req.error);
        }
        //Response success
        else
        {
            string strText = req.downloadHandler.text;
            Debug.LogFormat("Nolan_________________尝试绑定QQ账号到PHP过程，返回信息为{0}", strText);
            try
            {
                // A reply that is not valid JSON, or that does not match GuestLoginPHPResultData,
                // throws here and reaches the catch below.
                GuestLoginPHPResultData loginResultData = LitJson.JsonMapper.ToObject<GuestLoginPHPResultData>(strText);
                if (loginResultData.state == 1000)//登陆成功
                {
                    if (mCallback != null)
                    {
                        Debug.Log(loginResultData.msg);
                        JsonData jd = new JsonData();
                        // Type 7 tags the result as a QQ login. The raw server reply is passed on
                        // unchanged under loginResult.
                        jd["loginType"] = 7;
                        jd["loginResult"] = strText;

                        mCallback.onSuc(jd.ToJson());
                        Debug.LogFormat("Nolan_________________尝试绑定QQ账号到PHP过程，网络连接正常，登陆成功 state:   {0}", loginResultData.state);
                    }
                    else
                    {
                        Debug.LogError("Nolan_________________尝试绑定QQ账号到PHP过程，网络连接正常，PHP回调为空，登陆失败。");
                        // With no callback left, this call only logs and ends the flow.
                        AuthenticateFail(loginResultData.state, loginResultData.msg);
                    }
                }
                else//登陆失败
                {
                    Debug.LogErrorFormat("Nolan_________________尝试绑定QQ账号到PHP过程，网络连接正常，登陆状态失败 state:   {0}", loginResultData.state);
                    AuthenticateFail(loginResultData.state, loginResultData.msg);
                }
                // The finally block still runs after this return and clears the callback.
                return;
            }
            catch (Exception e)
            {
                Debug.LogError("Nolan_________________绑定失败，尝试绑定QQ账号到PHP返回数据:   " + strText);
                Debug.LogError("Nolan_________________绑定失败，尝试绑定QQ账号到PHP异常信息:   " + e.Message);
                // A parse failure reports the unknown-result error code, with its number as the
                // message text.
                AuthenticateFail(LoginUtils.LoginErrorCode_ResultData_Unknown, LoginUtils.LoginErrorCode_ResultData_Unknown.ToString());
                return;
            }
            finally
            {
                // Runs for every outcome of a response that arrived, including after onSuc. The
                // network-error branch relies on AuthenticateFail to clear the callback instead.
                mCallback = null;
            }
        }
    }

    string GetPHPPostData(WCGSDKLoginPlatformInfo _loginPlatformInfo, string _deviceUniqueIdentifier, string _userId, string _email)
    {
        PHPLoginPostData phpLoginPostData = new PHPLoginPostData();

        phpLoginPostData.operation = (int)OperationType;
        // With no login config loaded, carrier, platform and gameid keep their default values.
        if (WCGPHPConfigMgr.instance.phpUrlForLoginConfig != null)
        {
            phpLoginPostData.carrier = WCGPHPConfigMgr.instance.phpUrlForLoginConfig.carrier;
            phpLoginPostData.platform = WCGPHPConfigMgr.instance.phpUrlForLoginConfig.platformId;
            int gameId = 0;
            // If gameId fails to parse, the value stays 0.
            Int32.TryParse(WCGPHPConfigMgr.instance.phpUrlForLoginConfig.gameId, out gameId);
            phpLoginPostData.gameid = gameId;
        }

        if (_loginPlatformInfo != null)
        {
            phpLoginPostData.adfrom = _loginPlatformInfo.adfrom1;
            phpLoginPostData.adfrom2 = _loginPlatformInfo.adfrom2;
        }

        phpLoginPostData.adid = _deviceUniqueIdentifier;
        phpLoginPostData.udid = _userId;
        phpLoginPostData.os = LoginUtils.GetAndroidVersion();
        phpLoginPostData.device = LoginUtils.GetDeviceModel();
        phpLoginPostData.mac = LoginUtils.GetMacAddress();
        phpLoginPostData.ip = LoginUtils.GetIP();
        phpLoginPostData.sdkadfrom = LoginUtils.getSDKAdfrom(EWCGAppLoginPlatformType.QQ);

        phpLoginPostData.email = _email;

        // Only bind sets guestuid. Login and thirdBind leave it at its default.
        if (OperationType == PHPEnumLoginOperationType.bind)
        {
            // The saved account uid is sent only when the current login type is neither NONE nor
            // GUEST. Otherwise an empty string is sent.
            if (WCGSDKDataMgr.instance.nowLoginType != EWCGAppLoginPlatformType.NONE && WCGSDKDataMgr.instance.nowLoginType != EWCGAppLoginPlatformType.GUEST)
            {
                phpLoginPostData.guestuid = WCGSDKLocalSave.instance.MivitoAccountUid.ToString();
                Debug.LogWarning("Nolan_________________准备进入绑定流程，当前MivitoAccountUid为：   " + WCGSDKLocalSave.instance.MivitoAccountUid.ToString());
            }
            else
            {
                phpLoginPostData.guestuid = string.Empty;
            }
        }

        // Serialized as plain JSON. LoginPHP escapes it and signs it.
        return JsonMapper.ToJson(phpLoginPostData);
    }
}
