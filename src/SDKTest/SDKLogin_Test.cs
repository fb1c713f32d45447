/*
 * A test panel for SDK login. Each button logs its step through SDKLogger, and some buttons then
 * start a request. The object is registered as an SDKLogger handler from Awake until OnDestroy.
 * AddLog accumulates lines in mStringBuilder and mirrors the whole history into outputContent, and
 * BtnClear empties both. UserName, backed by _m_uid, supplies the uid for the binding-state query
 * and the binding checks.
 */
using SLGGame;
using UnityEngine;
using UnityEngine.UI;

namespace SDKTest
{
    public partial class SDKLogin_Test : MonoBehaviour, ISDKLoggerHandler, ILoginCallback
    {
        public string UserName
        {
            get
            {
                return _m_uid;
            }
            set
            {
                _m_uid = value;
            }
        }

        private void Awake()
        {
            SDKLogger.RegistHandler(this);
        }

        private void OnDestroy()
        {
            SDKLogger.UnRegistHandler(this);
        }

        public void SetAccountInfo(string _accountInfo)
        {
            if(accountInfo == null)
            {
                return;
            }
            accountInfo.text = _accountInfo;
        }

        public void BtnClear()
        {
            if (outputContent == null)
            {
                return;
            }
            // Setting Length to zero empties the builder but keeps its capacity. The text is
            // cleared as well, so the screen matches the empty history.
            mStringBuilder.Length = 0;
            outputContent.text = string.Empty;
        }

        public void AddLog(string _log)
        {
            if(outputContent == null || mStringBuilder == null)
            {
                return;
            }
            // The whole text is rebuilt on every call, so the cost grows with the history: after
            // 100 lines, each new line copies all 100 into outputContent.
            mStringBuilder.AppendLine(_log);
            outputContent.text = mStringBuilder.ToString();
        }

        public void BtnGoogleAutoLogin()
        {
            SDKLogger.Log("开始自动登录Google账号");
        }

        public void BtnGoogleLogin()
        {
            SDKLogger.Log("开始登录Google账号");
        }

        public void BtnBindingState()
        {
            SDKLogger.LogFormat("开始查询账号绑定状态, uid:{0}", UserName);
            SDK2GC_002_010_RetIsGuestBind retIsBind = new SDK2GC_002_010_RetIsGuestBind();
            ReqIsBindTest reqIsBind = new ReqIsBindTest();
            // The response object is built first and handed to the request along with the current
            // uid.
            reqIsBind.ReqIsGuestBind(retIsBind, UserName);
        }
        
        public void BtnGuestLogin()
        {
            SDKLogger.Log("开始登录游客账号");
            // The response object receives this panel, which implements ILoginCallback, as its
            // callback target.
            SDK2GC_002_002_RetLogin ret = new SDK2GC_002_002_RetLogin(this);
            Singleton<GuestLogin>.instance.Login(ret);
        }
        
        public void BtnGoogleBinding()
        {
            SDKLogger.Log("开始绑定Google Play账号");
            // Both binding buttons follow the same pattern: look up the platform's login info,
            // stop with a log if none exists, and otherwise pass the info to BindAccount.
            var _loginPlatformInfo = WCGSingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(EWCGAppLoginPlatformType.GOOGLE);
            if (_loginPlatformInfo == null)
            {
                SDKLogger.LogFormat("没有找到 {0} 登录平台信息", EWCGAppLoginPlatformType.GOOGLE);
                return;
            }
            BindAccount(_loginPlatformInfo);
        }

        public void BtnFacebookLogin()
        {
            SDKLogger.Log("开始Facebook登录");
        }

        public void BtnFacebookAccountBinding()
        {
            SDKLogger.Log("开始绑定Facebook账号");
            var _loginPlatformInfo = WCGSingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(EWCGAppLoginPlatformType.FACEBOOK);
            if (_loginPlatformInfo == null)
            {
                SDKLogger.LogFormat("没有找到 {0} 登录平台信息", EWCGAppLoginPlatformType.FACEBOOK);
                return;
            }
            BindAccount(_loginPlatformInfo);
        }

        public void BtnDisbinding()
        {
            
        }
        
        private void BindAccount(WCGSDKLoginPlatformInfo _loginPlatformInfo)
        {
            // Binding stops early for accounts whose saved origin is "guest". An empty uid is
            // logged as an error before stopping.
            string _orgfrom = Ixdalor2SDKUserRegistLocalSave.instance.Orgfrom;
            if(_orgfrom == "guest")
            {
                return;
            }
            if (string.IsNullOrEmpty(UserName))
            {
                SDKLogger.LogError("uid不存在");
                return;
            }
        }

    }
}
