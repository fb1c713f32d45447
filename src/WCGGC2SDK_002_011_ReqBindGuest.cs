/// <summary>
/// Packs login, signing and routing values into a read-only request object for guest binding. The
/// private fields are filled only inside makeData. From the given login platform entry it takes the
/// login type cast to int, loginSignUrl as the sign URL and both adfrom values. From the
/// WCGSDKDataMgr singleton it takes the sign key, rsaPublickey, game id, carrier and channel, and
/// from the WCGPHPConfigMgr login config the platform id. It has the same fields as the guest-bind
/// check request, which takes chechBindSignUrl instead. Values are fixed when makeData runs, and a
/// null _loginInfo throws on first access.
/// </summary>
public class WCGGC2SDK_002_011_ReqBindGuest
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

    public WCGGC2SDK_002_011_ReqBindGuest() { }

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

    public static WCGGC2SDK_002_011_ReqBindGuest makeData(WCGSDKLoginPlatformInfo _loginInfo)
    {
        WCGGC2SDK_002_011_ReqBindGuest reqBindGuest = new WCGGC2SDK_002_011_ReqBindGuest();
        reqBindGuest._m_iLoginType = (int)_loginInfo.loginType;
        reqBindGuest._m_sLoginSignKey = LANRARIASingleton<WCGSDKDataMgr>.instance.loginSignKey;
        reqBindGuest._m_sRsaprivatekey = LANRARIASingleton<WCGSDKDataMgr>.instance.rsaPublickey;
        reqBindGuest._m_sloginSignURL = _loginInfo.loginSignUrl;
        reqBindGuest._m_iPlatformID = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
        reqBindGuest._m_iGameID = LANRARIASingleton<WCGSDKDataMgr>.instance.gameId;
        reqBindGuest._m_sCarrier = LANRARIASingleton<WCGSDKDataMgr>.instance.carrier;
        reqBindGuest._m_sChannal = LANRARIASingleton<WCGSDKDataMgr>.instance.channel;
        reqBindGuest._m_sADFrom1 = _loginInfo.adfrom1;
        reqBindGuest._m_sADFrom2 = _loginInfo.adfrom2;
        return reqBindGuest;
    }
}
