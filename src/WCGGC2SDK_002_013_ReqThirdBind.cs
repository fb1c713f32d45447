/// <summary>
/// Packs login, signing and routing values plus a bind uid into a read-only request object for
/// third-party binding. makeData alone sets the private fields. Login type cast to int,
/// loginSignUrl and both adfrom values come from the given login platform entry. Sign key,
/// rsaPublickey, game id, carrier and channel come from the WCGSDKDataMgr singleton, and the
/// platform id from the WCGPHPConfigMgr login config. _uid is stored as given in binuid with no
/// check, so a null or empty value passes straight into the request. Values are fixed when makeData
/// runs, and a null _loginInfo throws on first access.
/// </summary>
public class WCGGC2SDK_002_013_ReqThirdBind
{
    private int _m_iLoginType;
    private string _m_sLoginSignKey;
    private string _m_sRsaprivatekey;
    private string _m_sloginSignURL;
    private int _m_iPlatformID;
    private int _m_iGameID;
    private string _m_sCarrier;
    private string _m_sChannal;
    private string _m_sADFrom1;
    private string _m_sADFrom2;
    private string _m_binuid;

    public WCGGC2SDK_002_013_ReqThirdBind() { }

    public int loginType { get { return this._m_iLoginType; } }
    public string loginSignKey { get { return this._m_sLoginSignKey; } }
    public string rsaprivateKey { get { return this._m_sRsaprivatekey; } }
    public string loginSignUrl { get { return this._m_sloginSignURL; } }
    public int platformID { get { return this._m_iPlatformID; } }
    public int gameID { get { return this._m_iGameID; } }
    public string carrier { get { return this._m_sCarrier; } }
    public string channal { get { return this._m_sChannal; } }
    public string adfrom1 { get { return this._m_sADFrom1; } }
    public string adfrom2 { get { return this._m_sADFrom2; } }
    public string binuid { get { return this._m_binuid; } }

    public static WCGGC2SDK_002_013_ReqThirdBind makeData(WCGSDKLoginPlatformInfo _loginInfo, string _uid)
    {
        WCGGC2SDK_002_013_ReqThirdBind reqThirdBind = new WCGGC2SDK_002_013_ReqThirdBind();
        reqThirdBind._m_iLoginType = (int)_loginInfo.loginType;
        reqThirdBind._m_sLoginSignKey = LANRARIASingleton<WCGSDKDataMgr>.instance.loginSignKey;
        reqThirdBind._m_sRsaprivatekey = LANRARIASingleton<WCGSDKDataMgr>.instance.rsaPublickey;
        reqThirdBind._m_sloginSignURL = _loginInfo.loginSignUrl;
        reqThirdBind._m_iPlatformID = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
        reqThirdBind._m_iGameID = LANRARIASingleton<WCGSDKDataMgr>.instance.gameId;
        reqThirdBind._m_sCarrier = LANRARIASingleton<WCGSDKDataMgr>.instance.carrier;
        reqThirdBind._m_sChannal = LANRARIASingleton<WCGSDKDataMgr>.instance.channel;
        reqThirdBind._m_sADFrom1 = _loginInfo.adfrom1;
        reqThirdBind._m_sADFrom2 = _loginInfo.adfrom2;
        reqThirdBind._m_binuid = _uid;
        return reqThirdBind;
    }
}
