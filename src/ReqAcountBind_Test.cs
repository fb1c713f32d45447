/*
 * Runs an SDK account-bind request. Bind stores the caller's callback and the target platform,
 * looks up that platform's login info, and sends a login request through the SDK access manager
 * with itself as the receiver. The SDK's answer comes back through onFail or onSuc, which log it
 * and pass it on to the stored callback. Bind must therefore run before either callback fires.
 */
using UnityEngine;
using SLGGame;
using GarvaFen;
/// <summary>
/// SDK：绑定账号 流程  2017.12.01
/// </summary>
public class ReqAcountBind_Test : _IWCGSDKCallbackDealer  {
    private _IWCGSDKCallbackDealer _m_callback;
    private EWCGAppLoginPlatformType _m_bindPlatformType;
    private string _m_originUID;

    public ReqAcountBind_Test() {    
    }

    public void Bind( _IWCGSDKCallbackDealer _callback,EWCGAppLoginPlatformType _bindPlatformType,string _uid )
    {
        _m_callback = _callback;
        _m_bindPlatformType = _bindPlatformType;
        _m_originUID = _uid;
        // 将需要验证的平台信息提取 -- 【请求更换账号/绑定账号】
        WCGSDKLoginPlatformInfo _sdkInfo = WCGSingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(_m_bindPlatformType);
        WCGSingleton<WCGSDKAccessMgr>.instance.connectUnityToSDK( 2 ,1 , this , WCGGC2SDK_002_002_ReqLogin.makeData( _sdkInfo ));
    }

    public void onFail( int _errCode , string _res )
    {
        SDKLogger.LogErrorFormat("绑定失败 errCode:{0} res:{1}", _errCode , _res );
        _m_callback.onFail( _errCode , _res );
    }
    /// <summary>
    /// Logs the parsed result and tells the caller's callback of success.
    /// </summary>
    public void onSuc( string _res )
    {
        SDKLogger.LogFormat("-----sdk-登录验证成功:{0}", _res );
        WCGSDKReturn_LoginSuc _returnResult = LitJson.JsonMapper.ToObject<WCGSDKReturn_LoginSuc>( _res );
        // If the JSON maps to null, only an error is logged, and the stored callback receives
        // neither onSuc nor onFail.
        if( _returnResult != null )
        {
            Debug.LogFormat("**********登录类型:{0}",_returnResult.loginType);
            _m_callback.onSuc( _res );
        }
        else
        {
            SDKLogger.LogError("-----sdk-登录解析数据失败");
        }
    }


}
