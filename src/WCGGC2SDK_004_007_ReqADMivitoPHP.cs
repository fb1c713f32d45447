/*
 * Builds an ad event report aimed at the PHP ad URL. makeData returns null unless WCGSDKDataMgr
 * reports an SDK login and getPHPADUrl yields a non-empty URL. Otherwise it builds one of two
 * forms. The startup form carries data only in the event index and URL. The full form carries
 * server, user, language, platform, extra info and AppsFlyer values.
 */
using SLGGame;

public class WCGGC2SDK_004_007_ReqADMivitoPHP
{
    private string _m_sServerID;
    private string _m_sUID;
    private int _m_iEventIndex;
    private int _m_iLanguageType;
    private string _m_sPHPURL;
    private string _m_sPlatformId;
    private string _m_sInfo;
    private string _m_af_status;
    private string _m_af_id;

    public WCGGC2SDK_004_007_ReqADMivitoPHP() { }

    public string serverId { get { return this._m_sServerID; } }
    public string uid { get { return this._m_sUID; } }
    public int eventIndex { get { return this._m_iEventIndex; } }
    public int languageType { get { return this._m_iLanguageType; } }
    public string phpUrl { get { return this._m_sPHPURL; } }
    public string platformId { get { return this._m_sPlatformId; } }
    public string info { get { return this._m_sInfo; } }
    public string email { get { return this._m_af_status; } }
    public string afid { get { return this._m_af_id; } }

    public static WCGGC2SDK_004_007_ReqADMivitoPHP makeData(string _uid, int _eventIndex, string _extraInfo, bool _isStartAd = false)
    {
        // Checked before the URL lookup, so no report is built while the SDK login is absent.
        if (!LANRARIASingleton<WCGSDKDataMgr>.instance.isSDKLogin())
        {
            return null;
        }

        string phpUrl = LANRARIASingleton<WCGPHPConfigMgr>.instance.getPHPADUrl();
        if (string.IsNullOrEmpty(phpUrl))
        {
            return null;
        }

        // With _isStartAd true, _uid and _extraInfo are ignored: strings are empty, language is 0
        // and platform id is the string "0".
        if(_isStartAd)
        {
            WCGGC2SDK_004_007_ReqADMivitoPHP ret = new WCGGC2SDK_004_007_ReqADMivitoPHP();
            ret._m_sServerID = string.Empty;
            ret._m_sUID = string.Empty;
            ret._m_iEventIndex = _eventIndex;
            ret._m_iLanguageType = 0;
            ret._m_sPHPURL = phpUrl;
            ret._m_sPlatformId = "0";
            ret._m_sInfo = string.Empty;
            ret._m_af_status = string.Empty;
            ret._m_af_id = string.Empty;
            return ret;
        }
        else
        {
            WCGGC2SDK_004_007_ReqADMivitoPHP ret = new WCGGC2SDK_004_007_ReqADMivitoPHP();
            // Server and platform ids come from WCGPHPConfigMgr getters here rather than from
            // phpUrlForLoginConfig.
            ret._m_sServerID = LANRARIASingleton<WCGPHPConfigMgr>.instance.getServerID();
            ret._m_sUID = _uid;
            ret._m_iEventIndex = _eventIndex;
            // The Language enum is cast to int, so its numeric value is stored.
            ret._m_iLanguageType = (int)Singleton<SettingMgr>.instance.Language;
            ret._m_sPHPURL = phpUrl;
            ret._m_sPlatformId = LANRARIASingleton<WCGPHPConfigMgr>.instance.getPlatformId().ToString();
            ret._m_sInfo = _extraInfo;
            ret._m_af_status = Singleton<AppsFlyerMgr>.instance.GetAFStatus();
            ret._m_af_id = Singleton<AppsFlyerMgr>.instance.GetAppsflyerId();
            return ret;
        }

    }


}
