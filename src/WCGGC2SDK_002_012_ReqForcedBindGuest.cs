/// <summary>
/// Packs login, signing and routing values into a read-only request object for forced guest
/// binding. makeData alone sets the private fields, using the same sources as the guest-bind
/// request. Login type cast to int, loginSignUrl and both adfrom values come from the given login
/// platform entry. Sign key, rsaPublickey, game id, carrier and channel come from the WCGSDKDataMgr
/// singleton, and the platform id from the WCGPHPConfigMgr login config. The two classes hold
/// identical data and differ only by type. Values are fixed when makeData runs, and a null
/// _loginInfo throws on first access.
/// </summary>
public class WCGGC2SDK_002_012_ReqForcedBindGuest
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

    public WCGGC2SDK_002_012_ReqForcedBindGuest() { }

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

    public static WCGGC2SDK_002_012_ReqForcedBindGuest makeData(WCGSDKLoginPlatformInfo _loginInfo)
    {
        WCGGC2SDK_002_012_ReqForcedBindGuest reqForcedBindGuest = new WCGGC2SDK_002_012_ReqForcedBindGuest();
        reqForcedBindGuest._m_iLoginType = (int)_loginInfo.loginType;
        reqForcedBindGuest._m_sLoginSignKey = LANRARIASingleton<WCGSDKDataMgr>.instance.loginSignKey;
        reqForcedBindGuest._m_sRsaprivatekey = LANRARIASingleton<WCGSDKDataMgr>.instance.rsaPublickey;
        reqForcedBindGuest._m_sloginSignURL = _loginInfo.loginSignUrl;
        reqForcedBindGuest._m_iPlatformID = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
        reqForcedBindGuest._m_iGameID = LANRARIASingleton<WCGSDKDataMgr>.instance.gameId;
        reqForcedBindGuest._m_sCarrier = LANRARIASingleton<WCGSDKDataMgr>.instance.carrier;
        reqForcedBindGuest._m_sChannal = LANRARIASingleton<WCGSDKDataMgr>.instance.channel;
        reqForcedBindGuest._m_sADFrom1 = _loginInfo.adfrom1;
        reqForcedBindGuest._m_sADFrom2 = _loginInfo.adfrom2;
        return reqForcedBindGuest;
    }
}
