using SLGGame;

/// <summary>
/// One login platform as the login screen and the sign-in requests see it: the platform row of the
/// bundled APP table (name, icon, adfrom, sign address) joined to the sign URL of the login config.
/// Call initLoginPlatformInfo before reading it.
/// </summary>
public class WCGSDKLoginPlatformInfo {
    private EWCGAppLoginPlatformType _m_eLoginType;
    private string _m_sLoginName = string.Empty;
    private WCGGSpriteIndex _m_iLoginIcon;
    private string _m_sAdfrom1 = string.Empty;
    private string _m_sAdfrom2 = string.Empty;
    private string _m_sLoginSignUrl = string.Empty;
    private string _m_sCheckBindSignUrl = string.Empty;
    private bool _m_bUseGameTokenAutoLogin;

    public EWCGAppLoginPlatformType loginType { get { return _m_eLoginType; } }
    public string loginName { get { return _m_sLoginName; } }
    public WCGGSpriteIndex loginIcon { get { return _m_iLoginIcon; } }
    /// <summary> the platform's adfrom of the APP table </summary>
    public string adfrom1 { get { return _m_sAdfrom1; } }
    /// <summary> the channel the SDK reports, sent beside adfrom1 </summary>
    public string adfrom2 { get { return _m_sAdfrom2; } }
    public string loginSignUrl { get { return _m_sLoginSignUrl; } }
    public string chechBindSignUrl { get { return _m_sCheckBindSignUrl; } }
    public bool isUseGameTokenAutoLogin { get { return _m_bUseGameTokenAutoLogin; } }

    /// <summary>
    /// False, with nothing set, when the APP table has no row for the platform.
    /// </summary>
    public bool initLoginPlatformInfo(EWCGAppLoginPlatformType _loginType, string _channel) {
        _m_eLoginType = _loginType;
        WCGAppLoginPlatformRefObj refObj = LANRARIASingleton<CYNOTORefCoreMgr>.instance.appLoginPlatformMap.getRef((int)_loginType);
        if (refObj == null) {
            UnityEngine.Debug.LogError("获取登录平台信息失败，原因：在随包资源APP表里面找不到该" + _loginType + "平台数据");
            return false;
        }
        _m_sLoginName = refObj.name;
        _m_iLoginIcon = refObj.icon;
        _m_sAdfrom1 = refObj.adfrom;
        _m_sAdfrom2 = _channel ?? string.Empty;
        _m_bUseGameTokenAutoLogin = refObj.isUseGameTokenAutoLogin;
        WCGPHPUrlForLoginConfig config = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig;
        string userSignUrl = config == null ? string.Empty : config.userSignUrl;
        _m_sLoginSignUrl = string.Format("{0}{1}", userSignUrl, refObj.sign_address);
        _m_sCheckBindSignUrl = _m_sLoginSignUrl;
        return true;
    }
}
