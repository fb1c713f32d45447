/*
 * Builds a signed guest login request keyed by the device identifier, posts it, and parses the
 * server's reply, alongside JSON-backed notice models. Login checks config, builds two URL-escaped
 * payloads (a small JSON holding UID, and the PHPLoginPostData serialized by GetPHPPostData),
 * signs them with MD5, then calls DoLogin, which posts a four-field multipart form. PostCallBack
 * handles completion, retrying and switching to a fallback URL on transport errors and reporting
 * one result through the stored callback. The payloads, signature, URL and retry count are
 * instance fields shared by these three methods, so Login must run before DoLogin. NoticeContent
 * and NoticeSubContent turn a notice JSON object into a subject and ordered typed content pieces.
 */
namespace SLGGame {
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.SceneManagement;
    using UnityEngine.Networking;
    using LitJson;

    /* 游客登录 */

    public class NoticeContent
    {

        // subject标题
        public string subject;
        // "content" 和contenttype
        public List<NoticeSubContent> subContentList;

        /// <summary>
        /// When a key is absent or null, subject stays null and the list stays empty, never null.
        /// </summary>
        public NoticeContent(LitJson.JsonData _data)
        {

            subContentList = new List<NoticeSubContent>();

            if (_data.Keys.Contains("subject") && _data["subject"] != null)
            {
                subject = _data["subject"].ToString();
            }

            if (_data.Keys.Contains("content") && _data["content"] != null)
            {
                var _contentData = _data["content"];
                JsonData _sData = null;
                // Null entries are skipped, so list indices can differ from JSON indices: an array
                // [a, null, b] puts b at index 1.
                for (int i = 0; i < _contentData.Count; i++)
                {
                    _sData = _contentData[i];
                    if (_sData == null) { continue; }

                    subContentList.Add(new NoticeSubContent(_sData));
                }
            }
        }

        /// <summary>
        /// Returns null instead of throwing for any index outside 0..Count-1, such as -1 or Count.
        /// </summary>
        public NoticeSubContent getSubContent(int _index)
        {
            if (_index < 0 || _index >= subContentList.Count)
            {
                return null;
            }
            return subContentList[_index];
        }
    }

    public class NoticeSubContent
    {
        
        public EWCGNoticeContentType contentType;
        public string content;

        public NoticeSubContent(LitJson.JsonData _data)
        {
            if (_data.Keys.Contains("type")
                && !string.IsNullOrEmpty(_data["type"].ToString()))
            {
                // Enum.Parse ignores case, also accepts numeric strings, and throws for a name not
                // in the enum. A missing or empty type leaves contentType at the enum's default
                // value.
                contentType = (EWCGNoticeContentType)Enum.Parse(typeof(EWCGNoticeContentType), _data["type"].ToString(), true);
            }

            if (_data.Keys.Contains("content")
                && !string.IsNullOrEmpty(_data["content"].ToString()))
            {
                content = _data["content"].ToString();
            }
        }

        public override string ToString()
        {
            return string.Format("contentType： {0}\t\tcontent：  {1}", contentType, content);
        }
    }

    public class GuestLogin : Singleton<GuestLogin>
    {

        //params: login_data, player_info, sign_type, sign 

        private string _m_loginURL;
        /// <summary>
        /// Holds the URL-escaped JSON carrying only UID; it is sent as login_data and is part of
        /// the signed text.
        /// </summary>
        private string _m_loginRSADataCode;
        private string _m_phpPostDataCode;
        /// <summary>
        /// Lowercase hex MD5, sent as the sign field.
        /// </summary>
        private string _m_signMd5;

        /// <summary>
        /// Counts attempts on the current URL and restarts at 1 when the URL changes.
        /// </summary>
        private int _m_retryCount;
        private _IWCGSDKCallbackDealer _m_callback;
        /// <summary>
        /// Once set by PostCallBack it stays true on this instance, and nothing here sets it back,
        /// so later Login calls start on the fallback URL.
        /// </summary>
        private bool _m_useIp;

        public GuestLogin()
        {
        }

        /// <summary>
        /// Both config checks report failure synchronously through the callback and send nothing.
        /// </summary>
        public void Login(_IWCGSDKCallbackDealer _callback)
        {
            _m_callback = _callback;

            if (!LANRARIASingleton<WCGPHPConfigMgr>.instance.isDownloadSuc)
            {
                Debug.LogErrorFormat("Dev_________________游客登录时,php配置没有下载成功");
                _callback.onFail(LoginUtils.LoginErrorCode_NoConfinger, "缺少php配置");
                return;
            }

            var loginPlatformInfo = LANRARIASingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(EWCGAppLoginPlatformType.GUEST);
            if (loginPlatformInfo == null)
            {
                Debug.LogErrorFormat("Dev_________________游客登陆时loginPlatformInfo == null");
                _callback.onFail(LoginUtils.LoginErrorCode_NoConfinger, "缺少登录配置");
                return;
            }

            _m_loginURL = loginPlatformInfo.loginSignUrl;
            if (_m_useIp) {
                _m_loginURL = GarvaFen.ALSOGlobalSetting.Instance.platInfo.guestLoginFallbackURL;
            }
            var _loginJson = new LitJson.JsonData();

            var _deviceUniqueIdentifier = LoginUtils.GetUDID();
            Debug.LogFormat("taptap渠道 deviceUniqueIdentifier:{0}", _deviceUniqueIdentifier);

            _loginJson["UID"] = _deviceUniqueIdentifier;

            Debug.LogFormat("Dev_________________游客登录数据 loginJson ={0}", _loginJson.ToJson());

            // Escaped once here and reused by every retry, so all attempts send and sign identical
            // text.
            _m_loginRSADataCode = WWW.EscapeURL(_loginJson.ToJson());

            var _phpData = GetPHPPostData(loginPlatformInfo, _deviceUniqueIdentifier);
            Debug.LogFormat("Dev_________________游客登录Post给PHP的数据:{0}", _phpData);
            _m_phpPostDataCode = WWW.EscapeURL(_phpData);

            // The signed text is the two escaped strings exactly as DoLogin sends them, followed
            // by the key, so changing either field after this line leaves sign describing
            // different data.
            var _signSrc = _m_loginRSADataCode + _m_phpPostDataCode + string.Empty + KeyUtils.SignKey;

            _m_signMd5 = CryptoUtils.getMD5(_signSrc).ToLower();
            _m_retryCount = 1;
            DoLogin();
        }

        private void DoLogin()
        {
            List<IMultipartFormSection> formData = new List<IMultipartFormSection>();
            formData.Add(new MultipartFormDataSection("login_data", _m_loginRSADataCode));
            formData.Add(new MultipartFormDataSection("player_info", _m_phpPostDataCode));
            formData.Add(new MultipartFormDataSection("sign_type", "md5"));
            formData.Add(new MultipartFormDataSection("sign", _m_signMd5));

            // Each call builds a fresh request from the stored fields, so a retry resends the same
            // form.
            var wr = UnityWebRequest.Post(_m_loginURL, formData);
            var _asyncOp = wr.SendWebRequest();
            _asyncOp.completed += PostCallBack;
        }

        private void PostCallBack(AsyncOperation _asyncOp)
        {
            var res = ((UnityWebRequestAsyncOperation)_asyncOp).webRequest;

            if (res.isNetworkError || res.isHttpError)
            {
                Debug.LogErrorFormat("Dev_________________游客登录错误 isNetwrokError:{0} isHttpError:{1} RespondCode:{2} Error:{3} url:{4}, retryCount:{5}", res.isNetworkError, res.isHttpError, res.responseCode, res.error, _m_loginURL, _m_retryCount);
                // DoLogin runs before the increment, so the count names the attempt that just
                // failed: failures at counts 1 to 4 retry, and the fifth failure moves on, giving
                // five attempts per URL.
                if (_m_retryCount < 5)
                {
                    DoLogin();
                    _m_retryCount += 1;
                }
                else {
                    // The fallback URL gets one fresh series of five attempts; after that series
                    // fails, the failure is reported.
                    if (!_m_useIp) {
                        _m_useIp = true;
                        _m_loginURL = GarvaFen.ALSOGlobalSetting.Instance.platInfo.guestLoginFallbackURL;
                        _m_retryCount = 1;
                        DoLogin();
                    }
                    else if (_m_callback != null) {
                        // The last request's error text becomes the message, and clearing the
                        // callback prevents a second report.
                        _m_callback.onFail(LoginUtils.LoginErrorCode_LoginFail, res.error);
                        _m_callback = null;
                    }
                }
            }
            else
            {
                var _rs = res.downloadHandler.text;
                Debug.Log(_rs);
                try
                {
                    GuestLoginPHPResultData rs = LitJson.JsonMapper.ToObject<GuestLoginPHPResultData>(_rs);
                    // Only state 1000 is success. The caller gets a wrapper rather than the parsed
                    // object, such as {"loginType":1,"loginResult":"{\"state\":1000,...}"}, with
                    // the raw body as a string.
                    if (rs.state == 1000)
                    {
                        if (_m_callback != null)
                        {
                            Debug.Log(rs.msg);
                            var j = new JsonData();
                            j["loginType"] = 1;
                            j["loginResult"] = _rs;
                            _m_callback.onSuc(j.ToJson());
                        }
                    }
                    else
                    {
                        if (_m_callback != null)
                        {
                            // The server's state number is passed on as the error code.
                            _m_callback.onFail(rs.state, rs.msg);
                        }
                    }
                    return;
                }
                catch (Exception e)
                {
                    // A body that JsonMapper cannot map lands here; the error code doubles as the
                    // message text.
                    Debug.LogErrorFormat("Dev_________________登录返回数据:{0}解析失败 Error:{1}", _rs, e.Message);
                    if (_m_callback != null)
                    {
                        _m_callback.onFail(LoginUtils.LoginErrorCode_ResultData_Unknown, LoginUtils.LoginErrorCode_ResultData_Unknown.ToString());
                    }
                    return;
                }
                finally
                {
                    // Runs after either return, so any response without a network or HTTP error
                    // uses up the callback and produces at most one report.
                    _m_callback = null;
                }
            }
        }

        /// <summary>
        /// Config-derived fields are filled only when the login config exists; otherwise carrier
        /// stays null and platform and gameid stay 0.
        /// </summary>
        private string GetPHPPostData(WCGSDKLoginPlatformInfo loginPlatformInfo, string _deviceUniqueIdentifier)
        {
            var _loginPostData = new PHPLoginPostData();
            _loginPostData.operation = 1;

            if (LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig != null)
            {
                _loginPostData.carrier = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.carrier;
                _loginPostData.platform = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
                int _gId = 0;
                // A gameId that is not numeric leaves 0: "abc" gives gameid 0.
                int.TryParse(LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId, out _gId);
                _loginPostData.gameid = _gId;
            }

            if (loginPlatformInfo != null)
            {
                _loginPostData.adfrom = loginPlatformInfo.adfrom1;
                _loginPostData.adfrom2 = loginPlatformInfo.adfrom2;
            }

            // The same device identifier fills adid and udid here and UID in login_data.
            _loginPostData.adid = _deviceUniqueIdentifier;
            _loginPostData.udid = _deviceUniqueIdentifier;
            _loginPostData.os = LoginUtils.GetAndroidVersion();
            _loginPostData.device = LoginUtils.GetDeviceModel();
            _loginPostData.mac = LoginUtils.GetMacAddress();
            _loginPostData.ip = LoginUtils.GetIP();
            _loginPostData.sdkadfrom = LoginUtils.getSDKAdfrom(EWCGAppLoginPlatformType.GUEST);
            _loginPostData.email = string.Empty;

            // binuid and guestuid are never assigned here, so they serialize with null values.
            var jsonData = LitJson.JsonMapper.ToJson(_loginPostData);
            return jsonData;
        }
    }

    /// <summary>
    /// PostCallBack fills this from the response body and treats state 1000 as success.
    /// </summary>
    public class GuestLoginPHPResultData
    {

        public int state;
        public string msg;
    }

    [Serializable]
    public class PHPLoginPostData
    {
        public int operation;
        public string carrier;
        public int platform;
        public string adfrom;
        public string adfrom2;
        public int gameid;
        public string adid;
        public string udid;
        public string os;
        public string device;
        public string mac;
        public string ip;
        public string sdkadfrom;
        public string binuid;
        public string email;
        public string guestuid;
    }
}
