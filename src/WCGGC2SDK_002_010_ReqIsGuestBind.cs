/// <summary>
/// Packs login, signing and routing values into a read-only request object for the guest-bind
/// check. makeData is the only code that fills the private fields. From the given login platform
/// entry it takes the login type cast to int, the chechBindSignUrl and both adfrom values. From the
/// WCGSDKDataMgr singleton it reads the sign key, rsaPublickey, game id, carrier and channel, and
/// from the WCGPHPConfigMgr login config the platform id. Values are copied when makeData runs, so
/// later changes in those managers do not reach a built request. A null _loginInfo throws on its
/// first access.
/// </summary>
public class WCGGC2SDK_002_010_ReqIsGuestBind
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

    public WCGGC2SDK_002_010_ReqIsGuestBind() { }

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

    public static WCGGC2SDK_002_010_ReqIsGuestBind makeData(WCGSDKLoginPlatformInfo _loginInfo)
    {
        WCGGC2SDK_002_010_ReqIsGuestBind reqIsGuestBind = new WCGGC2SDK_002_010_ReqIsGuestBind();
        reqIsGuestBind._m_iLoginType = (int)_loginInfo.loginType;
        reqIsGuestBind._m_sLoginSignKey = LANRARIASingleton<WCGSDKDataMgr>.instance.loginSignKey;
        reqIsGuestBind._m_sRsaprivatekey = LANRARIASingleton<WCGSDKDataMgr>.instance.rsaPublickey;
        reqIsGuestBind._m_sloginSignURL = _loginInfo.chechBindSignUrl;
        reqIsGuestBind._m_iPlatformID = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
        reqIsGuestBind._m_iGameID = LANRARIASingleton<WCGSDKDataMgr>.instance.gameId;
        reqIsGuestBind._m_sCarrier = LANRARIASingleton<WCGSDKDataMgr>.instance.carrier;
        reqIsGuestBind._m_sChannal = LANRARIASingleton<WCGSDKDataMgr>.instance.channel;
        reqIsGuestBind._m_sADFrom1 = _loginInfo.adfrom1;
        reqIsGuestBind._m_sADFrom2 = _loginInfo.adfrom2;
        return reqIsGuestBind;
    }
}
