/*
 * Persists the login platform type and account id from the last login as one delimited string,
 * reached through a shared instance. saveLoginType copies both values from PHPLoginCallBackData,
 * saves through the base class, then notifies LoginTypeDelegate. _makeSettingStr writes
 * "Type&sdklocalsave&id", for example "NONE&sdklocalsave&0", and _initSettingStr parses the same
 * two positions back. WeChatOpenid is held in memory only and is not part of the saved string.
 */
using GarvaFen;
using LitJson;
using System;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;


public class WCGSDKLocalSave : _AALBasicSettingInfo
{
    private static WCGSDKLocalSave _m_gInstance = new WCGSDKLocalSave();

    private EWCGAppLoginPlatformType _m_eLoginPlatformType;
    private int _m_MivitoAccountUid;
    public System.Action<EWCGAppLoginPlatformType> LoginTypeDelegate;

    public WCGSDKLocalSave() : base("ixdalor2sdklocalsave")
    {
    }

    public static WCGSDKLocalSave instance
    {
        get
        {
            if (_m_gInstance == null)
            {
                _m_gInstance = new WCGSDKLocalSave();
            }
            return _m_gInstance;
        }
    }

    public EWCGAppLoginPlatformType LoginType
    {
        get
        {
            return _m_eLoginPlatformType;
        }
    }

    public int MivitoAccountUid
    {
        get
        {
            return _m_MivitoAccountUid;
        }
    }

    // 微信登录openId
    public string WeChatOpenid { get; set; }

    #region 存储

    private const string SDKLocalSaveSplit = @"&sdklocalsave&";

    protected override void _initSettingStr(string _infoStr)
    {
        if (_infoStr == null || _infoStr.Length < 1)
        {
            return;
        }

        string[] _split = Regex.Split(_infoStr, SDKLocalSaveSplit);
        if (_split.Length > 0)
        {
            // Enum.Parse ignores case but throws on any name that is not a member of
            // EWCGAppLoginPlatformType. The id uses TryParse, which leaves 0 when the text is not
            // a number.
            _m_eLoginPlatformType = (EWCGAppLoginPlatformType)Enum.Parse(typeof(EWCGAppLoginPlatformType), _split[0], true);
        }

        if (_split.Length > 1)
        {
            int.TryParse(_split[1], out _m_MivitoAccountUid);
        }
    }

    protected override string _makeSettingStr()
    {
        StringBuilder _proStrBuilder = new StringBuilder();
        _proStrBuilder.Append(_m_eLoginPlatformType.ToString());
        _proStrBuilder.Append(SDKLocalSaveSplit);
        _proStrBuilder.Append(_m_MivitoAccountUid.ToString());
        Debug.Log("Cloud-----sdk-LocalSave makeSettingStr =" + _proStrBuilder.ToString());
        return _proStrBuilder.ToString();
    }

    public void clear()
    {
        // Only the login type is reset. The stored account id is kept and saved again.
        _m_eLoginPlatformType = EWCGAppLoginPlatformType.NONE;
        saveSetting();
    }

    /// <summary>
    /// A null login result resets both values to NONE and 0. Listeners are called after saving,
    /// with the new type.
    /// </summary>
    public void saveLoginType(PHPLoginCallBackData _loginData)
    {
        if (_loginData == null)
        {
            _m_eLoginPlatformType = EWCGAppLoginPlatformType.NONE;
            _m_MivitoAccountUid = 0;
        }
        else
        {
            _m_eLoginPlatformType = _loginData.loginType;
            _m_MivitoAccountUid = _loginData.id;

        }
        saveSetting();

        if (LoginTypeDelegate != null)
        {
            LoginTypeDelegate(_m_eLoginPlatformType);
        }

    }
    #endregion

   
}
