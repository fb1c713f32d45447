/*
 * Builds a purchase request object. makeData snapshots the order and product arguments, the
 * current character from CharacterMgr, and the VIP level and currency counts from WCGSDKAPIPayMgr.
 * It also takes routing and signing values from WCGSDKDataMgr, WCGPHPConfigMgr and the login
 * platform entry for nowLoginType. All fields are private with getters only, so a request cannot
 * change after it is built. makeData returns null when the pay platform info is null or no login
 * platform entry is found.
 */
using SLGGame;
using UnityEngine;

public class WCGGC2SDK_003_002_ReqBuyGoods
{
    /// <summary>
    /// Game-side order, player and product data, all held as strings; numeric values are converted
    /// with ToString in makeData.
    /// </summary>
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

    /// <summary>
    /// Routing and signing data, filled from the shared managers and the active login platform
    /// entry.
    /// </summary>
    private int _m_iPlatformID;
    private int _m_iGameID;
    private string _m_sCarrier;
    private string _m_sChannal;
    private string _m_sADFrom1;
    private string _m_sADFrom2;
    private string _m_sRsaprivatekey;
    private string _m_sRechargeSignUrl;
    private string _m_sRechargeSignKey;

    public WCGGC2SDK_003_002_ReqBuyGoods() { }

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
    /// Money and currency arrive as ready-made strings and are stored unchanged, with no parsing or
    /// range check, so empty or malformed text reaches the request as is.
    /// </summary>
    public static WCGGC2SDK_003_002_ReqBuyGoods makeData(WCGSDKPayPlatformInfo _payPlatformInfo, string _gameOrderId, string _money, string _currency, string _sdkProductId, string _gameProductId, string _gameProductName, string _sdkValue)
    {
        // Checked first because gamePayCallBackUrl and gameOrderIdUrl are read from it later; a
        // null is logged and null returned before any manager is touched.
        if (_payPlatformInfo == null)
        {
            Debug.LogError("调用充值接口失败，原因：null == payPlatformInfo");
            return null;
        }

        // PlayerId and PlayerLevel become strings here, e.g. a level of 12 is stored as "12";
        // player name and guild name are taken as they are.
        string gamePlayerId = Singleton<CharacterMgr>.instance.PlayerId.ToString();
        string gamePlayerName = Singleton<CharacterMgr>.instance.PlayerName;
        string gamePlayerLevel = Singleton<CharacterMgr>.instance.PlayerLevel.ToString();
        string gamePartName = Singleton<CharacterMgr>.instance.GuildName;
        string gameServerId = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.serverId;
        string gameServerName = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.serverId;
        // VIP level, diamond and gold-coin counts are read when makeData runs, so they describe
        // the player at the moment of purchase.
        string gameVipLevel = LANRARIASingleton<WCGSDKAPIPayMgr>.instance.getVipLevel().ToString();
        string gameGemNum = LANRARIASingleton<WCGSDKAPIPayMgr>.instance.getGemNum().ToString();                        //钻石
        string gameSilverNum = LANRARIASingleton<WCGSDKAPIPayMgr>.instance.getSilverNum().ToString();                  //金币

        // The active login type picks the platform entry whose adfrom values fill the routing
        // fields.
        WCGSDKLoginPlatformInfo loginInfo = LANRARIASingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(LANRARIASingleton<WCGSDKDataMgr>.instance.nowLoginType);
        // Returns null without a log entry, so the caller gets the same null as for a missing pay
        // platform.
        if (loginInfo == null) { return null; }

        WCGGC2SDK_003_002_ReqBuyGoods ret = new WCGGC2SDK_003_002_ReqBuyGoods();
        ret._m_sGameOrderId = _gameOrderId;
        // Account id and player id both hold the player id string.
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
        ret._m_sMoney = _money;
        ret._m_sCurrency = _currency;
        ret._m_sSDKProductId = _sdkProductId;
        ret._m_sGameProductId = _gameProductId;
        ret._m_sGameProductName = _gameProductName;
        // The callback URL comes from the pay platform info rather than from an argument.
        ret._m_sRechargeCallBackUrl = _payPlatformInfo.gamePayCallBackUrl;
        ret._m_sSDKValue = _sdkValue;

        ret._m_iPlatformID = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
        ret._m_iGameID = LANRARIASingleton<WCGSDKDataMgr>.instance.gameId;
        ret._m_sCarrier = LANRARIASingleton<WCGSDKDataMgr>.instance.carrier;
        ret._m_sChannal = LANRARIASingleton<WCGSDKDataMgr>.instance.channel;
        ret._m_sADFrom1 = loginInfo.adfrom1;
        ret._m_sADFrom2 = loginInfo.adfrom2;
        ret._m_sRsaprivatekey = LANRARIASingleton<WCGSDKDataMgr>.instance.rsaPublickey;
        ret._m_sRechargeSignUrl = _payPlatformInfo.gameOrderIdUrl;
        // Signing uses the pay platform's gameOrderIdUrl as the URL and the data manager's
        // rechargeOrderSignKey as the key.
        ret._m_sRechargeSignKey = LANRARIASingleton<WCGSDKDataMgr>.instance.rechargeOrderSignKey;

        return ret;
    }

}
