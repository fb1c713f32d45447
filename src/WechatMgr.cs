/*
 * Signs a player in, or binds an account, through WeChat, then registers the result with the
 * game's login server. Login, Bind and ThirdBind record the callback and operation type and start
 * the SDK login. The SDK hands back the openid and access token through SetUserInfo, which must
 * come before CheckLoginResult because the check needs both values. LoginPHP posts a signed form
 * built from them, and PostCallBack maps the server reply to onSuc or onFail on the stored
 * callback. AuthenticateFail is the shared failure exit: it reports, clears the callback and logs
 * out, which here is only a log entry.
 */
using System;
using System.Collections.Generic;
using System.Xml.Linq;
using UnityEngine;
using UnityEngine.Networking;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

public class WechatMgr : SLGGame.Singleton<WechatMgr>
{
	public WechatMgr()
	{
	}

	/// <summary>
	/// Sent as the numeric operation field by GetPHPPostData; only bind adds a guestuid. Each entry
	/// call overwrites it.
	/// </summary>
	private SLGGame.PHPEnumLoginOperationType OperationType {
		get;
		set;
	}

	/// <summary>
	/// Set only by SetUserInfo and sent as the token inside login_data. An empty value makes
	/// CheckLoginResult fail.
	/// </summary>
	private string AccessToken {
		get;
		set;
	}

	/// <summary>
	/// Set only by SetUserInfo and also saved locally there. It fills the id, udid and email fields
	/// of the request.
	/// </summary>
	private string Openid {
		get;
		set;
	}

	/// <summary>
	/// Single pending caller: a new Login, Bind or ThirdBind replaces it, so only the latest caller
	/// hears a result. It is set to null after a result is reported.
	/// </summary>
	private _IWCGSDKCallbackDealer mCallback;

	/// <summary>
	/// Holds the derived URL so PostCallBack's error log can show it.
	/// </summary>
	private string mLoginURL;

	public void Login(_IWCGSDKCallbackDealer _callback)
	{
		Debug.Log ("Ken_________________Wechat准备开始登陆");
		mCallback = _callback;
		OperationType = SLGGame.PHPEnumLoginOperationType.Login;
		Authenticate ();
	}
	
	public void Bind(_IWCGSDKCallbackDealer _callback)
	{
		Debug.Log ("Ken_________________Wechat准备开始绑定");
		mCallback = _callback;
		OperationType = SLGGame.PHPEnumLoginOperationType.bind;
		Authenticate ();
	}

	public void ThirdBind(_IWCGSDKCallbackDealer _callback)
	{
		Debug.Log ("Ken_________________Wechat准备开始三方绑定");
		mCallback = _callback;
		OperationType = SLGGame.PHPEnumLoginOperationType.thirdBind;
		Authenticate ();
	}

	private void DoLogin()
	{
		Debug.Log ("Ken_________________Wechat登陆");
		SLGGame.SDKUtils.WechatLogin ();
	}

	public void CheckLoginResult()
	{
		Debug.Log ("Ken_________________检查Wechat登陆结果");
		// Both openid and access token must be non-empty. If either is missing, the login fails
		// with code 2 and no request is posted.
		if (!string.IsNullOrEmpty (AccessToken) && !string.IsNullOrEmpty (Openid)) {
			AuthenticateSuccess ();
		} else {
			AuthenticateFail (2, "登陆Wechat失败");
		}
	}

	private void Authenticate()
	{
		DoLogin ();
	}

	private void AuthenticateSuccess()
	{
		LoginPHP ();
	}

	/// <summary>
	/// Public so a failure can be reported from outside this class. Calls onFail once if a callback
	/// is waiting, drops it, and then runs Logout in every case.
	/// </summary>
	public void AuthenticateFail(int _loginErrorCode = 2, string _msg = "登陆Wechat失败")
	{
		if (mCallback != null) 
		{
			mCallback.onFail (_loginErrorCode, _msg);
			Debug.LogErrorFormat ("Ken_________________登录Wechat失败，准备进入登陆失败回调。");
			mCallback = null;
		} 
		else 
		{
			Debug.LogErrorFormat("Ken_________________登录Wechat失败，无回调。");
		}
		Logout ();
	}

	/// <summary>
	/// Unlike the VK manager's Logout, this makes no SDK call and only writes an error log.
	/// </summary>
	private void Logout()
	{
		Debug.LogError ("Ken_________________登出Wechat");
	}

	public void SetUserInfo(string _openid, string _accessToken)
	{
		Debug.Log ("Ken_________________Wechat登陆，_openid为：   " +  _openid);
		// Only the openid is logged in full; the token is shown as a mask, or as the empty marker
		// when missing.
		Debug.Log ("Ken_________________Wechat登陆，_accessToken为：   " +  (string.IsNullOrEmpty (_accessToken) ? "空" : "***"));
		this.Openid = _openid;
		this.AccessToken = _accessToken;
		// The openid is persisted to local save as well as kept in memory.
		WCGSDKLocalSave.instance.WeChatOpenid = Openid;
	}

		private void LoginPHP()
		{
			WCGSDKLoginPlatformInfo loginPlatformInfo = WCGSingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo (EWCGAppLoginPlatformType.WECHAT);
			if (loginPlatformInfo == null) 
			{
				Debug.LogErrorFormat ("Ken_________________Wechat登陆时，loginPlatformInfo == null");
				AuthenticateFail (SLGGame.LoginUtils.LoginErrorCode_NoConfinger, "缺少登录配置");
				return;
			}
			// Keeps everything before the last slash of the configured sign URL and appends the
			// WeChat path; for example a/b/sign becomes a/b/Weixin.
			mLoginURL = loginPlatformInfo.loginSignUrl;
			int index = mLoginURL.LastIndexOf ('/');
			string hostUrl = mLoginURL.Remove (index, mLoginURL.Length - index);
			this.mLoginURL = hostUrl + "/Weixin";
			Debug.LogFormat ("Ken_________________Wechat登陆 LoginURL   {0}", this.mLoginURL);
			LitJson.JsonData jsonData = new LitJson.JsonData ();
			// Unlike the VK flow, login_data carries the real access token with the openid.
			jsonData ["id"] = Openid;
			jsonData ["token"] = AccessToken;
			string loginData = WWW.EscapeURL (jsonData.ToJson ());
			string uniqueIdentifier = SLGGame.LoginUtils.GetUDID ();
			// The openid is passed twice, so it fills both the udid and email slots of the player
			// info.
			string playerInfoJson = GetPHPPostData (loginPlatformInfo, uniqueIdentifier, Openid, Openid);
			string playerInfo = WWW.EscapeURL (playerInfoJson);
			// The signature is the lowercase MD5 hex of escaped login data, escaped player info
			// and the shared sign key, in that order. The form must send these same escaped
			// strings for the signature to match.
			string @string = loginData + playerInfo + string.Empty + KeyUtils.SignKey;
			string sign = CryptoUtils.getMD5 (@string).ToLower ();
			List<IMultipartFormSection> list = new List<IMultipartFormSection> 
			{
				new MultipartFormDataSection("login_data", loginData),
				new MultipartFormDataSection("player_info", playerInfo),
				new MultipartFormDataSection("sign_type", "md5"),
				new MultipartFormDataSection("sign", sign),
			};
			UnityWebRequest unityWebRequest = UnityWebRequest.Post (this.mLoginURL, list);
			UnityWebRequestAsyncOperation unityWebRequestAsyncOperation =  unityWebRequest.SendWebRequest ();
			// Completion is handled asynchronously by PostCallBack.
			unityWebRequestAsyncOperation.completed += this.PostCallBack;
		}

		private void PostCallBack(AsyncOperation _asyncOp)
		{
			UnityWebRequest webRequest = (_asyncOp as UnityWebRequestAsyncOperation).webRequest;
			// Network or HTTP status failures report the request error and never reach the parsing
			// below.
			if (webRequest.isNetworkError || webRequest.isHttpError) 
			{
				Debug.LogErrorFormat ("Ken_________________Wechat登陆成功，尝试传入PHP登录错误 isNetwrokError:{0} isHttpError:{1} RespondCode:{2} Error:{3} url:{4}", webRequest.isNetworkError, webRequest.isHttpError, webRequest.responseCode, webRequest.error, this.mLoginURL);
				AuthenticateFail (SLGGame.LoginUtils.LoginErrorCode_LoginFail, webRequest.error);
			} 
			else 
			{
				string responseText = webRequest.downloadHandler.text;
				Debug.LogFormat ("Ken_________________尝试绑定Wechat账号到PHP过程，返回信息为{0}", responseText);
				try
				{
					SLGGame.GuestLoginPHPResultData guestLoginPHPResultData = LitJson.JsonMapper.ToObject<SLGGame.GuestLoginPHPResultData>(responseText);
					// Only state 1000 is success; any other state becomes the failure code, with
					// the server message.
					if (guestLoginPHPResultData.state == 1000)
					{
						if (this.mCallback != null)
						{
							Debug.Log (guestLoginPHPResultData.msg);
							LitJson.JsonData jsonData = new LitJson.JsonData ();
							// The wrapper passed to onSuc holds loginType 6 and the raw server
							// reply.
							jsonData ["loginType"] = 6;
							jsonData ["loginResult"] = responseText;
							mCallback.onSuc (jsonData.ToJson());
							Debug.LogFormat ("Ken_________________尝试绑定Wechat账号到PHP过程，网络连接正常，登陆成功 state:   {0}", guestLoginPHPResultData.state);
						}
						else 
						{
							Debug.LogError ("Ken_________________尝试绑定Wechat账号到PHP过程，网络连接正常，PHP回调为空，登陆失败。");
							AuthenticateFail (guestLoginPHPResultData.state, guestLoginPHPResultData.msg);
						}
					} 
					else 
					{
						Debug.LogErrorFormat ("Ken_________________尝试绑定Wechat账号到PHP过程，网络连接正常，登陆状态失败 state:   {0}", guestLoginPHPResultData.state);
						AuthenticateFail (guestLoginPHPResultData.state, guestLoginPHPResultData.msg);
					}
				}
				catch (Exception ex)
				{
					Debug.LogError("Ken_________________绑定失败，尝试绑定Wechat账号到PHP返回数据:   " +  responseText);
					Debug.LogError("Ken_________________绑定失败，尝试绑定Wechat账号到PHP异常信息:   "+ ex.Message);
					AuthenticateFail (SLGGame.LoginUtils.LoginErrorCode_ResultData_Unknown, SLGGame.LoginUtils.LoginErrorCode_ResultData_Unknown.ToString());
				}
				finally
				{
					// Always drops the callback after a parsed or failed reply, including after
					// onSuc.
					mCallback = null;
				}
			}
		}

		private string GetPHPPostData(WCGSDKLoginPlatformInfo _loginPlatformInfo, string _deviceUniqueIdentifier, string _userId, string _email)
		{
			SLGGame.PHPLoginPostData phpLoginPostData = new SLGGame.PHPLoginPostData ();
			phpLoginPostData.operation = (int)OperationType;
			if (WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig != null) 
			{
				phpLoginPostData.carrier = WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.carrier;
				phpLoginPostData.platform = WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
				int gameId = 0;
				// A gameId that fails to parse is sent as 0.
				int.TryParse (WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId, out gameId);
				phpLoginPostData.gameid = gameId;
			}
			if (_loginPlatformInfo != null) 
			{
				phpLoginPostData.adfrom = _loginPlatformInfo.adfrom1;
				phpLoginPostData.adfrom2 = _loginPlatformInfo.adfrom2;
			}
			phpLoginPostData.adid = _deviceUniqueIdentifier;
			phpLoginPostData.udid = _userId;
			phpLoginPostData.os = SLGGame.LoginUtils.GetAndroidVersion ();
			phpLoginPostData.device = SLGGame.LoginUtils.GetDeviceModel ();
			phpLoginPostData.mac = SLGGame.LoginUtils.GetMacAddress ();
			phpLoginPostData.ip = SLGGame.LoginUtils.GetIP ();
			phpLoginPostData.sdkadfrom = SLGGame.LoginUtils.getSDKAdfrom (EWCGAppLoginPlatformType.WECHAT);
			phpLoginPostData.email = _email;
			// Only a bind sets guestuid: the saved account uid if the current login type is
			// neither NONE nor GUEST, otherwise empty. Other operations leave it unassigned here.
			if (this.OperationType == SLGGame.PHPEnumLoginOperationType.bind) 
			{
				if (WCGSingleton<WCGSDKDataMgr>.instance.nowLoginType != EWCGAppLoginPlatformType.NONE && WCGSingleton<WCGSDKDataMgr>.instance.nowLoginType != EWCGAppLoginPlatformType.GUEST) 
				{
					phpLoginPostData.guestuid = WCGSDKLocalSave.instance.MivitoAccountUid.ToString();
					Debug.LogWarning("Ken_________________准备进入绑定流程，当前MivitoAccountUid为：   " + WCGSDKLocalSave.instance.MivitoAccountUid.ToString());
				} 
				else 
				{
					phpLoginPostData.guestuid = string.Empty;
				}
			}
			return LitJson.JsonMapper.ToJson(phpLoginPostData);
		}
}
