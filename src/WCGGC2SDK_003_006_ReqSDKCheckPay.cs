/*
 * Builds a payment check request with the same fields as the purchase request, taking only the pay
 * platform info. makeData reads player, server, VIP and currency values at call time. It fills
 * routing and signing values from WCGSDKDataMgr, WCGPHPConfigMgr and the login platform entry for
 * nowLoginType, and sets every order and product field to an empty string. Fields are private with
 * getters only. makeData returns null when the pay platform info is null or no login platform
 * entry is found.
 */
using SLGGame;
using UnityEngine;

public class WCGGC2SDK_003_006_ReqSDKCheckPay
{
    private string _m_sGameOrderId;
    private string _m_sAccountId;
    private string _m_sPlayerId;
    private string _m_sPlayerName;
    private string _m_sPlayerLevel;
    private string _m_sServerId;
    private string _m_sServerName;
    private string _m_sPartName;
    private string _m_sVipLevel;
    private string _m_sGemNum;
    private string _m_sSilverNum;
    private string _m_sMoney;
    private string _m_sCurrency;
    private string _m_sSDKProductId;
    private string _m_sGameProductId;
    private string _m_sGameProductName;
    private string _m_sRechargeCallBackUrl;
    private string _m_sSDKValue;

    private int _m_iPlatformID;
    private int _m_iGameID;
    private string _m_sCarrier;
    private string _m_sChannal;
    private string _m_sADFrom1;
    private string _m_sADFrom2;
    private string _m_sRsaprivatekey;
    private string _m_sRechargeSignUrl;
    private string _m_sRechargeSignKey;

    public WCGGC2SDK_003_006_ReqSDKCheckPay() { }

    public string gameOrderId { get { return this._m_sGameOrderId; } }
    public string gameAccountId { get { return this._m_sAccountId; } }
    public string gamePlayerId { get { return this._m_sPlayerId; } }
    public string gamePlayerName { get { return this._m_sPlayerName; } }
    public string gamePlayerLevel { get { return this._m_sPlayerLevel; } }
    public string gameServerId { get { return this._m_sServerId; } }
    public string gameServerName { get { return this._m_sServerName; } }
    public string gamePartName { get { return this._m_sPartName; } }
    public string gameVipLevel { get { return this._m_sVipLevel; } }
    public string gameGemNum { get { return this._m_sGemNum; } }                        //钻石
    public string gameSilverNum { get { return this._m_sSilverNum; } }                  //金币
    public string money { get { return this._m_sMoney; } }
    public string currency { get { return this._m_sCurrency; } }
    public string sdkProductId { get { return this._m_sSDKProductId; } }
    public string gameProductId { get { return this._m_sGameProductId; } }//the id between game and developer
    public string gameProductName { get { return this._m_sGameProductName; } }
    public string rechargeCallBackUrl { get { return this._m_sRechargeCallBackUrl; } }
    public string sdkValue { get { return this._m_sSDKValue; } }

    public int platformID { get { return this._m_iPlatformID; } }
    public int gameID { get { return this._m_iGameID; } }
    public string carrier { get { return this._m_sCarrier; } }
    public string channal { get { return this._m_sChannal; } }
    public string adfrom1 { get { return this._m_sADFrom1; } }
    public string adfrom2 { get { return this._m_sADFrom2; } }
    public string rsaprivateKey { get { return this._m_sRsaprivatekey; } }
    public string rechargeSignUrl { get { return this._m_sRechargeSignUrl; } }
    public string rechargeSignKey { get { return this._m_sRechargeSignKey; } }

    /// <summary>
    /// No order or product arguments are taken, so the request carries player state and signing
    /// setup only.
    /// </summary>
    public static WCGGC2SDK_003_006_ReqSDKCheckPay makeData(WCGSDKPayPlatformInfo _payPlatformInfo)
    {
        // Checked first because gamePayCallBackUrl and gameOrderIdUrl are read from it; a null is
        // logged and null returned.
        if (_payPlatformInfo == null)
        {
            Debug.LogError("调用充值接口失败，原因：null == payPlatformInfo");
            return null;
        }

        // PlayerId and PlayerLevel are converted with ToString, e.g. a level of 30 becomes "30";
        // PlayerName and GuildName are copied as they are.
        string gamePlayerId = Singleton<CharacterMgr>.instance.PlayerId.ToString();
        string gamePlayerName = Singleton<CharacterMgr>.instance.PlayerName;
        string gamePlayerLevel = Singleton<CharacterMgr>.instance.PlayerLevel.ToString();
        string gamePartName = Singleton<CharacterMgr>.instance.GuildName;
        string gameServerId = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.serverId;
        string gameServerName = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.serverId;
        // VIP level, diamond and gold-coin counts are read now, so they describe the player at the
        // moment of the check.
        string gameVipLevel = LANRARIASingleton<WCGSDKAPIPayMgr>.instance.getVipLevel().ToString();
        string gameGemNum = LANRARIASingleton<WCGSDKAPIPayMgr>.instance.getGemNum().ToString();                        //钻石
        string gameSilverNum = LANRARIASingleton<WCGSDKAPIPayMgr>.instance.getSilverNum().ToString();                  //金币

        // The active login type selects the platform entry whose adfrom values fill the routing
        // fields.
        WCGSDKLoginPlatformInfo loginInfo = LANRARIASingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(LANRARIASingleton<WCGSDKDataMgr>.instance.nowLoginType);
        // Returns null without logging, so from the result alone a caller cannot tell this case
        // from a missing pay platform.
        if (loginInfo == null) { return null; }

        WCGGC2SDK_003_006_ReqSDKCheckPay ret = new WCGGC2SDK_003_006_ReqSDKCheckPay();
        // No order id is passed in, so it is set to string.Empty rather than left null; readers of
        // gameOrderId get an empty string.
        ret._m_sGameOrderId = string.Empty;
        ret._m_sAccountId = gamePlayerId;
        ret._m_sPlayerId = gamePlayerId;
        ret._m_sPlayerName = gamePlayerName;
        ret._m_sPlayerLevel = gamePlayerLevel;
        ret._m_sServerId = gameServerId;
        ret._m_sServerName = gameServerName;
        ret._m_sPartName = gamePartName;
        ret._m_sVipLevel = gameVipLevel;
        ret._m_sGemNum = gameGemNum;
        ret._m_sSilverNum = gameSilverNum;
        // Money, currency, both product ids, the product name and the SDK value are likewise empty
        // strings.
        ret._m_sMoney = string.Empty;
        ret._m_sCurrency = string.Empty;
        ret._m_sSDKProductId = string.Empty;
        ret._m_sGameProductId = string.Empty;
        ret._m_sGameProductName = string.Empty;
        // The callback URL still comes from the pay platform info, as in the purchase request.
        ret._m_sRechargeCallBackUrl = _payPlatformInfo.gamePayCallBackUrl;
        ret._m_sSDKValue = string.Empty;

        // Platform id, game id, carrier and channel are copied at build time; later changes in the
        // managers do not reach this instance.
        ret._m_iPlatformID = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
        ret._m_iGameID = LANRARIASingleton<WCGSDKDataMgr>.instance.gameId;
        ret._m_sCarrier = LANRARIASingleton<WCGSDKDataMgr>.instance.carrier;
        ret._m_sChannal = LANRARIASingleton<WCGSDKDataMgr>.instance.channel;
        ret._m_sADFrom1 = loginInfo.adfrom1;
        ret._m_sADFrom2 = loginInfo.adfrom2;
        ret._m_sRsaprivatekey = LANRARIASingleton<WCGSDKDataMgr>.instance.rsaPublickey;
        // The sign URL and key match the purchase request: gameOrderIdUrl and
        // rechargeOrderSignKey.
        ret._m_sRechargeSignUrl = _payPlatformInfo.gameOrderIdUrl;
        ret._m_sRechargeSignKey = LANRARIASingleton<WCGSDKDataMgr>.instance.rechargeOrderSignKey;

        return ret;
    }
}
