using System;
using System.Collections.Generic;
using SLGGame;

/// <summary>
/// What the game knows of the SDK and the platform: the state of each SDK step (config, init,
/// update, ref data, permissions), the device and channel the SDK reported, the game id and
/// carrier of the login config, the signing keys, and the login and pay platforms the login config
/// lists. Whether the SDK login is used at all is the global setting's isUseSDKLogin.
/// </summary>
public class WCGSDKDataMgr : WCGSingleton<WCGSDKDataMgr> {
    private bool _m_bIsGetSDKConfigSuc;
    private bool _m_bIsInitSDKSuc;
    private bool _m_bIsUpdateSDKSuc;
    private bool _m_bIsLoadSDKRefDataSuc;
    private bool _m_bIsPermissionsSuc;
    private bool _m_bIsBindGuest;
    private WCGSDKReturn_SDKConfig _m_wSDKConfig;
    private List<WCGSDKLoginPlatformInfo> _m_lSDKLoginPlatformList = new List<WCGSDKLoginPlatformInfo>();
    private List<WCGSDKPayPlatformInfo> _m_lSDKPayPlatformList = new List<WCGSDKPayPlatformInfo>();
    private List<string> _m_lSDKUserCenterList = new List<string>();

    public bool isHaveSDKExitTipBox = false;
    public bool isShowExitTipBoxForInGame = false;

    public WCGSDKDataMgr() {
    }

    public bool isSDKLogin() {
        return GarvaFen.ALSOGlobalSetting.Instance != null && GarvaFen.ALSOGlobalSetting.Instance.isUseSDKLogin;
    }

    public bool isGetSDKConfigSuc { get { return _m_bIsGetSDKConfigSuc; } }
    public bool isInitSDKSuc { get { return _m_bIsInitSDKSuc; } }
    public bool isUpdateSDKSuc { get { return _m_bIsUpdateSDKSuc; } }
    public bool isLoadSDKRefDataSuc { get { return _m_bIsLoadSDKRefDataSuc; } }
    public bool isPermissionsSuc { get { return _m_bIsPermissionsSuc; } }
    public bool isBindGuest { get { return _m_bIsBindGuest; } }

    /// <summary> the platform of the current login, as the last login saved it </summary>
    public EWCGAppLoginPlatformType nowLoginType { get { return WCGSDKLocalSave.instance.LoginType; } }

    public EWCGDeviceOSType deviceOSTye {
        get {
            switch (UnityEngine.Application.platform) {
                case UnityEngine.RuntimePlatform.Android: return EWCGDeviceOSType.Android;
                case UnityEngine.RuntimePlatform.IPhonePlayer: return EWCGDeviceOSType.IOS;
                default: return EWCGDeviceOSType.StandAlone;
            }
        }
    }

    /// <summary> the login config's game id; 0 until it is downloaded or when it is not a number </summary>
    public int gameId {
        get {
            WCGPHPUrlForLoginConfig config = _loginConfig;
            int id = 0;
            if (config != null && int.TryParse(config.gameId, out id)) {
                return id;
            }
            return 0;
        }
    }

    public string carrier {
        get {
            WCGPHPUrlForLoginConfig config = _loginConfig;
            return config == null || config.carrier == null ? string.Empty : config.carrier;
        }
    }

    /// <summary> the channel the SDK reported, else the login config's </summary>
    public string channel {
        get {
            if (_m_wSDKConfig != null && !string.IsNullOrEmpty(_m_wSDKConfig.channel)) {
                return _m_wSDKConfig.channel;
            }
            WCGPHPUrlForLoginConfig config = _loginConfig;
            return config == null || config.channel == null ? string.Empty : config.channel;
        }
    }

    public string loginSignKey { get { return KeyUtils.SignKey; } }
    public string rsaPublickey { get { return KeyUtils.RSAPublicKey; } }
    public string rechargeOrderSignKey { get { return KeyUtils.RechargeOrderSignKey; } }

    /// <summary> "major.minor.revision.build" of the client version setting </summary>
    public string clientVersion {
        get {
            GarvaFen.WCGClientInfo info = GarvaFen.ALSOGlobalSetting.Instance == null ? null : GarvaFen.ALSOGlobalSetting.Instance.ClientVersionInfo;
            if (info == null) {
                return string.Empty;
            }
            return info.majorVersion + "." + info.minorVersion + "." + info.revisionVersion + "." + info.buildVersion;
        }
    }

    public List<WCGSDKLoginPlatformInfo> sdkLoginPlatformList { get { return _m_lSDKLoginPlatformList; } }
    public List<WCGSDKPayPlatformInfo> sdkPayPlatformList { get { return _m_lSDKPayPlatformList; } }

    private WCGPHPUrlForLoginConfig _loginConfig {
        get { return LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig; }
    }

    public void setGetSDKConfigState(bool _isSuc, WCGSDKReturn_SDKConfig _sdkConfig) {
        _m_bIsGetSDKConfigSuc = _isSuc;
        if (_isSuc) {
            _m_wSDKConfig = _sdkConfig;
        }
    }

    public void setInitSDKState(bool _isSuc) { _m_bIsInitSDKSuc = _isSuc; }
    public void setUpdateSDKState(bool _isSuc) { _m_bIsUpdateSDKSuc = _isSuc; }
    public void setLoadSDKRefDataState(bool _isSuc) { _m_bIsLoadSDKRefDataSuc = _isSuc; }
    public void setPermissionsState(bool _isSuc) { _m_bIsPermissionsSuc = _isSuc; }
    public void setGuestIsBind(bool _isBind) { _m_bIsBindGuest = _isBind; }

    /// <summary>
    /// Keeps the user-center message of one index; the list grows to reach the index.
    /// </summary>
    public void setSDKUserCenterList(int _index, string _msg) {
        if (_index < 0) {
            return;
        }
        while (_m_lSDKUserCenterList.Count <= _index) {
            _m_lSDKUserCenterList.Add(string.Empty);
        }
        _m_lSDKUserCenterList[_index] = _msg;
    }

    /// <summary>
    /// Loads the platform tables of the bundled APP data, then builds the login and pay platform
    /// lists from the platforms the login config names (a platform without a table row is left
    /// out). The callback gets true once the tables are read.
    /// </summary>
    public void loadSDKRefData(Action<bool> _callback) {
        LANRARIASingleton<CYNOTORefCoreMgr>.instance.InitAllRefCore(() => {
            _buildPlatformLists();
            if (_callback != null) {
                _callback(true);
            }
        });
    }

    private void _buildPlatformLists() {
        _m_lSDKLoginPlatformList.Clear();
        _m_lSDKPayPlatformList.Clear();
        WCGPHPUrlForLoginConfig config = _loginConfig;
        if (config == null) {
            return;
        }
        if (config.loginPlatTypeList != null) {
            for (int i = 0; i < config.loginPlatTypeList.Count; i++) {
                WCGSDKLoginPlatformInfo info = new WCGSDKLoginPlatformInfo();
                if (info.initLoginPlatformInfo(config.loginPlatTypeList[i], channel)) {
                    _m_lSDKLoginPlatformList.Add(info);
                }
            }
        }
        if (config.payPlatTypeList != null) {
            for (int i = 0; i < config.payPlatTypeList.Count; i++) {
                WCGSDKPayPlatformInfo info = new WCGSDKPayPlatformInfo();
                if (info.initPayPlatformInfo(config.payPlatTypeList[i])) {
                    _m_lSDKPayPlatformList.Add(info);
                }
            }
        }
    }

    /// <summary>
    /// The platform of that type from the list the login config named; failing that, one built from
    /// the APP table alone; null when the table has no row for it either.
    /// </summary>
    public WCGSDKLoginPlatformInfo getSDKLoginPlatformInfo(EWCGAppLoginPlatformType _loginType) {
        for (int i = 0; i < _m_lSDKLoginPlatformList.Count; i++) {
            if (_m_lSDKLoginPlatformList[i].loginType == _loginType) {
                return _m_lSDKLoginPlatformList[i];
            }
        }
        WCGSDKLoginPlatformInfo info = new WCGSDKLoginPlatformInfo();
        return info.initLoginPlatformInfo(_loginType, channel) ? info : null;
    }

    public WCGSDKPayPlatformInfo getSDKPayPlatformInfo(EWCGAppPayPlatformType _payType) {
        for (int i = 0; i < _m_lSDKPayPlatformList.Count; i++) {
            if (_m_lSDKPayPlatformList[i].payType == _payType) {
                return _m_lSDKPayPlatformList[i];
            }
        }
        WCGSDKPayPlatformInfo info = new WCGSDKPayPlatformInfo();
        return info.initPayPlatformInfo(_payType) ? info : null;
    }

    /// <summary>
    /// Whether a saved game token may log this platform in without the SDK: the APP table's flag.
    /// </summary>
    public bool isUseGameTokenLogin(EWCGAppLoginPlatformType _loginType) {
        WCGSDKLoginPlatformInfo info = getSDKLoginPlatformInfo(_loginType);
        return info != null && info.isUseGameTokenAutoLogin;
    }

    /// <summary>
    /// The game language of a device language, given as a code ("en", "zh-TW"...) or a system
    /// language name ("English", "ChineseTraditional"...); unknown when none matches.
    /// </summary>
    public EWCGLanguage getLanguage(string _deviceLanguage) {
        if (string.IsNullOrEmpty(_deviceLanguage)) {
            return EWCGLanguage.unknown;
        }
        string s = _deviceLanguage.Trim().ToLowerInvariant();
        if (s == "chinesetraditional" || s.StartsWith("zh-tw") || s.StartsWith("zh_tw") || s.StartsWith("zh-hk") || s.StartsWith("zh-hant")) return EWCGLanguage.zh_TW;
        if (s.StartsWith("chinese") || s.StartsWith("zh")) return EWCGLanguage.zh_CN;
        if (s.StartsWith("english") || s.StartsWith("en")) return EWCGLanguage.en_US;
        if (s.StartsWith("russian") || s.StartsWith("ru")) return EWCGLanguage.ru_RU;
        if (s.StartsWith("korean") || s.StartsWith("ko")) return EWCGLanguage.ko_KR;
        if (s.StartsWith("japanese") || s.StartsWith("ja")) return EWCGLanguage.ja_JP;
        if (s.StartsWith("arabic") || s.StartsWith("ar")) return EWCGLanguage.ar;
        if (s.StartsWith("turkish") || s.StartsWith("tr")) return EWCGLanguage.tr_TR;
        if (s.StartsWith("german") || s.StartsWith("de")) return EWCGLanguage.de_DE;
        if (s.StartsWith("french") || s.StartsWith("fr")) return EWCGLanguage.fr;
        if (s.StartsWith("catalan") || s.StartsWith("ca")) return EWCGLanguage.ca_ES;
        if (s.StartsWith("portuguese") || s.StartsWith("pt")) return EWCGLanguage.pt_PT;
        if (s.StartsWith("italian") || s.StartsWith("it")) return EWCGLanguage.it_IT;
        return EWCGLanguage.unknown;
    }
}
