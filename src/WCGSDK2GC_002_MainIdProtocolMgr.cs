/*
 * Handles SDK replies for login, account-center queries and guest-account binding. The two login
 * handlers unwrap a reply whose loginResult field is itself a JSON string. They copy the outer
 * loginType into the inner PHPLoginCallBackData, save it through WCGSDKLocalSave and
 * Ixdalor2SDKUserRegistLocalSave, and treat only state 1000 as a usable login before handing id,
 * token and player_info to CYNOTOStageLogin.loginLS. The plain handler falls back to a guest login
 * on any other outcome, either directly or after a Retry prompt. The main-scene handler instead
 * runs WCGGame.Login first, and from its callback waits for LoginDone before entering the main
 * stage. The remaining handlers forward parsed values to WCGSDKMainId002ProtocolMgr, and the
 * bind-state handler also rebuilds SettingMgr's per-platform account names.
 */
using UnityEngine;
using System.Collections;
using LitJson;
using System.Collections.Generic;
using SLGGame;
using GarvaFen;

public class WCGSDKReturn_AutoLogin
{
    public int loginType;
    public string loginResult;

    public WCGSDKReturn_AutoLogin()
    {
    }
}

/// <summary>
/// This is the inner login result. state 1000 is the only value the handlers below accept as a
/// login, and id is turned into a string for WCGAccountInfo.
/// </summary>
public class PHPLoginCallBackData
{
    public EWCGAppLoginPlatformType loginType;
    public int state;
    public string msg;
    public int id;
    public string token;
    public string player_info;

    public PHPLoginCallBackData()
    {
    }

    /// <summary>
    /// Formats every field on one line, with loginType printed as its enum member name.
    /// </summary>
    public override string ToString()
    {
        string jsonString = string.Format("loginType: {0}, state:{1}, msg:{2}, id:{3}, token:{4}, player_info:{5}", loginType, state, msg, id, token, player_info);
        return jsonString;
    }
}

public class WCGSDK2GC_002_002_RetLogin : _IWCGSDKCallbackDealer
{
    /// <summary>
    /// Both fields keep the outcome of the last onSuc on this instance. onFail does not touch them.
    /// </summary>
    private PHPLoginCallBackData _m_loginCallBackData;
    private bool mSuc;

    public void onFail(int _errCode, string _res)
    {
        Debug.Log("Cloud-----sdk-登录验证失败");
        WCGSDKReturn_LoginFail _data = null;

        try
        {
            // A parse error is caught and logged. _data stays null, so the failure path runs with
            // no login data.
            _data = JsonMapper.ToObject<WCGSDKReturn_LoginFail>(_res);
        }
        catch
        {
            Debug.LogErrorFormat("php登录过程失败，并且无法反序列化字符串:{0}", _res);
        }

        if (_data != null)
        {
            // Only loginType is copied and state stays 0, so retLogin takes its failure branch.
            // loginType then decides between the Retry dialog and an immediate guest login.
            PHPLoginCallBackData _phpData = new PHPLoginCallBackData();
            _phpData.loginType = (EWCGAppLoginPlatformType)_data.loginType;

            retLogin(false, _phpData);
        }
        else
        {
            retLogin(false, null);
        }
    }

    public void onSuc(string _res)
    {
        Debug.Log("Cloud-----sdk-WCGSDK2GC_002_002_RetLogin 登录验证成功");
        WCGSDKReturn_LoginSuc _data = null;
        PHPLoginCallBackData _phpData = null;
        try
        {
            // If the outer parse gives null, the next line throws inside the try. The catch
            // absorbs that too, so a parse error and a null outer reply both end with _phpData
            // null.
            _data = JsonMapper.ToObject<WCGSDKReturn_LoginSuc>(_res);
            _phpData = JsonMapper.ToObject<PHPLoginCallBackData>(_data.loginResult);
        }
        catch
        {
            Debug.LogErrorFormat("php登录过程成功, 但是无法反序列化字符串:{0}", _res);
        }

        if (_data != null && _phpData != null)
        {
            // loginResult is a second JSON string inside the reply and is parsed together with
            // the outer reply above.
            // loginType is taken from the outer reply and written over any value from the inner
            // JSON.
            _phpData.loginType = (EWCGAppLoginPlatformType)_data.loginType;
            // Saving happens here, before retLogin checks state. A parsed reply whose state is not
            // 1000 is still saved.
            WCGSDKLocalSave.instance.saveLoginType(_phpData);
            Ixdalor2SDKUserRegistLocalSave.instance.SaveRegInfo(_phpData.player_info);

            mSuc = true;
            _m_loginCallBackData = _phpData;
        }
        else
        {
            mSuc = false;
            _m_loginCallBackData = null;
        }

        // mSuc only means both parses worked. retLogin then checks state to decide whether the
        // server accepted the login.
        retLogin(mSuc, _m_loginCallBackData);
    }



    private void retLogin(bool _isSuc, PHPLoginCallBackData _loginData)
    {
        // Example: a parsed reply with state 1000 reports the SDK-login event through processAD
        // and then logs in to the game server. The same reply with state 1001, or any call from
        // onFail, goes to the failure branch.
        if (_isSuc && _loginData != null && _loginData.state == 1000)
        {
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.SDKLOGIN_SUC, _loginData.loginType.ToString(), true, false);
            Debug.Log("cloud-----sdk-PHP登录验证成功回调 _autoLoginData.state=" + _loginData.state + " _autoLoginData.msg=" + _loginData.msg + " _autoLoginData.id=" + _loginData.id + " _autoLoginData.player_info=" + _loginData.player_info);

            _LoginGameServer(_loginData);
        }
        else
        {
            _enterSDKLoginForSDKLoginFailCallBack(_loginData);
        }
    }

    /// <summary>
    /// 用于SDK登录成功后log in游戏服务器的操作
    /// </summary>
    /// <param name="_loginData"></param>
    private void _LoginGameServer(PHPLoginCallBackData _loginData)
    {
        // This method repeats the state guard, so it does nothing for a missing or non-1000 result
        // on its own.
        if (_loginData == null || _loginData.state != 1000)
        {
            return;
        }
        // The login-success view is entered before loginLS starts the game-server login with the
        // id as a string, the token and player_info.
        _ATWCGBasicUIScene<WCGPUISceneLogin>.instance.enterView(UEWCGUISceneLoginViewEnum.LOGINSUC);
        WCGAccountInfo info = new WCGAccountInfo(_loginData.id.ToString(), _loginData.token, _loginData.player_info);
        CYNOTOStageLogin.instance.loginLS(info);
    }

    private void _enterSDKLoginForSDKLoginFailCallBack(PHPLoginCallBackData _loginData)
    {
        Debug.Log("Dev__________________enterSDKLoginForSDKLoginFailCallBack");

        // A guest login failure, an unparsed reply, or having no network, waits for the player to
        // press Retry. Any other failure retries straight away as a guest, with no limit on attempts.
        if(_loginData == null || _loginData.loginType == EWCGAppLoginPlatformType.GUEST || Application.internetReachability == NetworkReachability.NotReachable)
        {
            // Each press of Retry starts a guest login with a fresh RetLogin handler, and that
            // handler's reply runs through this same logic.
            CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.getLanguage("#loginfail"), SLGLanguageSqlite.instance.getLanguage("#Retry"), () => {
                Singleton<GuestLogin>.instance.Login(new WCGSDK2GC_002_002_RetLogin());
            });

        }
        else
        {
          // This is the direct fallback, with a fresh handler. If that guest attempt then fails
          // with loginType GUEST, the Retry dialog follows.
          Singleton<GuestLogin>.instance.Login(new WCGSDK2GC_002_002_RetLogin());
        }
    }
}


public class WCGSDK2GC_002_002_RetLogin_MainScene : _IWCGSDKCallbackDealer
{
    /// <summary>
    /// Shared between onSuc and enterLoginStageCallback, which runs later from WCGGame.Login. It
    /// holds the parsed result that the callback checks again.
    /// </summary>
    private PHPLoginCallBackData _m_loginCallBackData;

    public void onFail(int _errCode, string _res)
    {
        Debug.LogError("Cloud-----sdk-登录验证失败 in MainScene");
        // The GUIWndBlankMask window is closed here as it is on success. Nothing else happens on
        // failure.
        SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
    }

    public void onSuc(string _res)
    {
        Debug.Log("Cloud-----sdk-WCGSDK2GC_002_002_RetLogin_MainScene 登录验证成功");
        SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
        WCGSDKReturn_LoginSuc _data = JsonMapper.ToObject<WCGSDKReturn_LoginSuc>(_res);

        if (_data != null)
        {
            _m_loginCallBackData = JsonMapper.ToObject<PHPLoginCallBackData>(_data.loginResult);

            // A null inner result, or any state other than 1000, only logs and returns. In that
            // case nothing is saved and WCGGame.Login is not called.
            if (_m_loginCallBackData == null)
            {
                Debug.LogError("登录失败! 序列化 PHPLoginCallBackData失败!");
         

                return;
            }
            if (_m_loginCallBackData.state != 1000)
            {
                Debug.LogErrorFormat("登录失败! {0}", _m_loginCallBackData.state);
  

                return;
            }
            // Unlike in RetLogin, the values are saved only after the state check has passed.
            _m_loginCallBackData.loginType = (EWCGAppLoginPlatformType)_data.loginType;
            WCGSDKLocalSave.instance.saveLoginType(_m_loginCallBackData);
            Ixdalor2SDKUserRegistLocalSave.instance.SaveRegInfo(_m_loginCallBackData.player_info);

            // enterLoginStageCallback is the continuation, and it reads _m_loginCallBackData, so
            // that field must stay set until the callback runs.
            Singleton<WCGGame>.instance.Login(enterLoginStageCallback);
        }
        else
        {
            Debug.LogError("登录失败! 序列化 WCGSDKReturn_LoginSuc失败!");

        }



    }
    void enterLoginStageCallback()
    {
        // isEnter is cleared, and the login scene is entered at its SDK_LOGIN view, before state
        // is checked again.
        Singleton<WorldMapMgr>.instance.isEnter = false;

        _ATWCGBasicUIScene<WCGPUISceneLogin>.instance.enterScene(UEWCGUISceneLoginViewEnum.SDK_LOGIN);
        if (_m_loginCallBackData != null && _m_loginCallBackData.state == 1000)
        {
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.SDKLOGIN_SUC, _m_loginCallBackData.loginType.ToString(), true, false);

            _LoginGameServer(_m_loginCallBackData);
        }
        else
        {
            Debug.LogError("登录失败！！！");
        }
    }
    /// <summary>
    /// 用于SDK登录成功后log in游戏服务器的操作
    /// </summary>
    /// <param name="_loginData"></param>
    private void _LoginGameServer(PHPLoginCallBackData _loginData)
    {
        if (_loginData == null || _loginData.state != 1000)
        {
            return;
        }

        _ATWCGBasicUIScene<WCGPUISceneLogin>.instance.enterView(UEWCGUISceneLoginViewEnum.LOGINSUC);
        WCGAccountInfo info = new WCGAccountInfo(_loginData.id.ToString(), _loginData.token, _loginData.player_info);
        CYNOTOStageLogin.instance.loginLS(info);

        // The coroutine runs on the _AALMonoMain instance. EnterMainStage is called only once
        // LoginDone turns true.
        GarvaFen._AALMonoMain.instance.StartCoroutine(waitforLoginOk()); 
    }

    System.Collections.IEnumerator waitforLoginOk()
    {
        // Checks LoginDone once per frame, because yield return null resumes on the next frame.
        while (CYNOTOStageLogin.instance.LoginDone == false)
        {
            yield return null;
        }

        CYNOTOStageLogin.instance.EnterMainStage();
    }
}

/// <summary>
/// This is the outer success reply. loginType is an int that is cast to EWCGAppLoginPlatformType,
/// and loginResult is a JSON string that the handlers parse a second time.
/// </summary>
public class WCGSDKReturn_LoginSuc
{
    public int loginType;
    public string loginResult;

    public WCGSDKReturn_LoginSuc()
    {
    }
}

/// <summary>
/// This is the failure reply, and RetLogin.onFail reads its loginType.
/// </summary>
public class WCGSDKReturn_LoginFail
{
    public int loginType;
    public int isCancelLogin;

    public WCGSDKReturn_LoginFail()
    {
    }
}

/// <summary>
/// 获取基础账号信息
/// </summary>
public class WCGSDK2GC_002_006_RetUserCenterAmount : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        // A failure and an unparsed reply both report false with amount 0.
        WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retUserCenterAmount(false, 0);
    }

    public void onSuc(string _res)
    {
        WCGSDKReturn_UserCenterAmount _data = JsonMapper.ToObject<WCGSDKReturn_UserCenterAmount>(_res);
        if (_data != null)
        {
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retUserCenterAmount(true, _data.amount);
        }
        else
        {
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retUserCenterAmount(false, 0);
        }
    }
}

public class WCGSDKReturn_UserCenterAmount
{
    public int amount;

    public WCGSDKReturn_UserCenterAmount()
    {
    }
}

public class WCGSDK2GC_002_007_RetUserCenterMsgByIndex : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        // -1 is the index sent whenever there is no parsed message, whether from a failure or a
        // null parse.
        WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retUserCenterMsgByIndex(false, -1, null);
    }

    public void onSuc(string _res)
    {
        WCGSDKReturn_UserCenterMsg _data = JsonMapper.ToObject<WCGSDKReturn_UserCenterMsg>(_res);
        if (_data != null)
        {
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retUserCenterMsgByIndex(true, _data.index, _data.msg);
        }
        else
        {
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retUserCenterMsgByIndex(false, -1, null);
        }
    }
}

public class WCGSDKReturn_UserCenterMsg
{
    public string msg;
    public int index;

    public WCGSDKReturn_UserCenterMsg()
    {
    }
}

public class WCGSDK2GC_002_008_RetProcessUserCenterByIndex : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retProcessUserCenterByIndex(false);
    }

    public void onSuc(string _res)
    {
        WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retProcessUserCenterByIndex(true);
    }
}
public class WCGSDK2GC_002_010_RetIsGuestBind : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        Debug.Log("Cloud-----sdk-获取游客账号绑定状态失败");
        WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retGuestBindState(false, false);
    }

    public void onSuc(string _res)
    {
        Debug.Log("Cloud-----sdk-获取游客账号绑定状态成功 res=" + _res);
        SLGSDKReturn_IsBind _data = JsonMapper.ToObject<SLGSDKReturn_IsBind>(_res);

        if (_data != null)
        {
            // The second argument is the negation of status: status true sends false, and status
            // false sends true.
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retGuestBindState(true, !_data.status);
            // binuid is a comma-separated list of prefixed entries. Example:
            // "user_vk|abc,user_qq|" sets slot 2 to abc, and sets slot 7 to the fallback label
            // because the name after that prefix is empty.
            string[] split = _data.binuid.Split(',');

            // The slots are cleared first so that names from an earlier call don't remain for
            // platforms that are no longer listed.
            Singleton<SettingMgr>.instance.platAccountName.Clear();

            for (int i = 0; i < split.Length; i++)
            {
                // Contains matches the prefix anywhere in the entry, and Replace removes every
                // occurrence of it. The first branch that matches wins, in the order checked
                // below, and entries matching no prefix are ignored.
                if (split[i].Contains("user_google|"))
                {
                    Singleton<SettingMgr>.instance.platAccountName[4] = split[i].Replace("user_google|", string.Empty);
                    if (string.IsNullOrEmpty(Singleton<SettingMgr>.instance.platAccountName[4]))
                    {
                        Singleton<SettingMgr>.instance.platAccountName[4] = "Google User";
                    }
                }
                else if (split[i].Contains("user_facebook|"))
                {
                    Singleton<SettingMgr>.instance.platAccountName[3] = split[i].Replace("user_facebook|", string.Empty);
                    if (string.IsNullOrEmpty(Singleton<SettingMgr>.instance.platAccountName[3]))
                    {
                        Singleton<SettingMgr>.instance.platAccountName[3] = "Facebook User";
                    }
                }
                else if (split[i].Contains("user_vk|"))
                {
                    Singleton<SettingMgr>.instance.platAccountName[2] = split[i].Replace("user_vk|", string.Empty);
                    if (string.IsNullOrEmpty(Singleton<SettingMgr>.instance.platAccountName[2]))
                    {
                        Singleton<SettingMgr>.instance.platAccountName[2] = "VK User";
                    }
                }
                else if (split[i].Contains("user_wechat|"))
                {
                    Singleton<SettingMgr>.instance.platAccountName[6] = split[i].Replace("user_wechat|", string.Empty);
                    if (string.IsNullOrEmpty(Singleton<SettingMgr>.instance.platAccountName[6]))
                    {
                        Singleton<SettingMgr>.instance.platAccountName[6] = "Wechat User";
                    }
                }
                else if (split[i].Contains("user_qq|"))
                {
                    Singleton<SettingMgr>.instance.platAccountName[7] = split[i].Replace("user_qq|", string.Empty);
                    if (string.IsNullOrEmpty(Singleton<SettingMgr>.instance.platAccountName[7]))
                    {
                        Singleton<SettingMgr>.instance.platAccountName[7] = "QQ User";
                    }
                }
            }

            // The update message is sent once, after every entry has been processed.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_BIND, null);
        }
        else
        {
            UnityEngine.Debug.Log("Cloud-----sdk-查询账号绑定解析数据失败");
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retGuestBindState(false, false);

        }
    }
}

public class WCGSDKReturn_IsBindGuest
{
    public int bindState;
    public string channels;

    public WCGSDKReturn_IsBindGuest()
    {
    }
}


/// <summary>
/// Bind-state reply read by RetIsGuestBind: status is a JSON boolean and binuid is the comma list
/// of prefixed account names.
/// </summary>
public class SLGSDKReturn_IsBind
{
    public int uid;
    public bool status;
    public string binuid;

    public SLGSDKReturn_IsBind()
    { 
    
    }
}

/// <summary>
/// 绑定游客账号
/// </summary>
public class WCGSDK2GC_002_011_RetBindGuest : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        UnityEngine.Debug.LogErrorFormat("Dev_________________绑定失败 errCode   {0}， res   {1}", _errCode, _res);
        WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retBindGuest(false, EWCGAppLoginPlatformType.NONE);
        // The mask window is closed after the manager is told, on failure as on success.
        SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
    }

    public void onSuc(string _res)
    {

        UnityEngine.Debug.LogFormat("Dev_________________进入成功绑定环节");
        UnityEngine.Debug.LogFormat("Dev_________________进入成功绑定环节，成功绑定游客账号   {0}", _res);

        WCGSDKReturn_BindGuest _data = JsonMapper.ToObject<WCGSDKReturn_BindGuest>(_res);
        if (_data != null)
        {
            UnityEngine.Debug.LogFormat("Dev_________________进入成功绑定环节，成功绑定游客账号   {0}", _res);
            // On success, the bind state is requested again right after retBindGuest.
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retBindGuest(true, (EWCGAppLoginPlatformType)_data.loginType);
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.reqGuestBindState();
        }
        else
        {
            UnityEngine.Debug.LogErrorFormat("Dev_________________进入成功绑定环节，数据解析失败   {0}", _res);
            // An unparsed success reply is reported as a failure with login type NONE.
            WCGSingleton<WCGSDKMainId002ProtocolMgr>.instance.retBindGuest(false, EWCGAppLoginPlatformType.NONE);
        }


        SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
    }
}

public class WCGSDKReturn_BindGuest
{
    public int loginType;

    public WCGSDKReturn_BindGuest()
    {
    }
}
