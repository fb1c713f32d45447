/*
 * Builds the request for a game order id. makeData copies the ad source, game id, carrier,
 * platform id and signing values into private fields with getters only. It also stores the player
 * id, the price and product arguments, and a fixed quantity. Every field is a string, so the int
 * game and platform ids are converted here. makeData logs an error and returns null if the pay
 * platform info or the login platform entry for nowLoginType is missing.
 */
using SLGGame;
using UnityEngine;

public class WCGGC2SDK_003_003_ReqGameOrderId
{
    private string _m_sAdfrom1;
    private string _m_sAdfrom2;
    private string _m_sGameId;
    private string _m_sCarrier;
    private string _m_sPlatformId;
    private string _m_sRechargeCallBackUrl;
    private string _m_sRechargeSignUrl;
    private string _m_sRechargeSignKey;

    private string _m_sAccountId;
    private string _m_sPlayerId;
    private string _m_sMoney;
    private string _m_sCurrency;

    private string _m_sServerId;
    private string _m_sNum;
    private string _m_sGameProductId;
    private string _m_sGameProductName;
    private string _m_sSdkProductId;
    private string _m_sGameExtInfo;

    public WCGGC2SDK_003_003_ReqGameOrderId() { }

    public string adfrom1 { get { return this._m_sAdfrom1; } }
    public string adfrom2 { get { return this._m_sAdfrom2; } }
    public string gameId { get { return this._m_sGameId; } }
    public string carrier { get { return this._m_sCarrier; } }
    public string platformId { get { return this._m_sPlatformId; } }
    public string rechargeCallBackUrl { get { return this._m_sRechargeCallBackUrl; } }
    public string rechargeSignUrl { get { return this._m_sRechargeSignUrl; } }
    public string rechargeSignKey { get { return this._m_sRechargeSignKey; } }

    public string accountId { get { return this._m_sAccountId; } }
    public string playerId { get { return this._m_sPlayerId; } }
    public string money { get { return this._m_sMoney; } }
    public string currency { get { return this._m_sCurrency; } }

    public string serverId { get { return this._m_sServerId; } }
    public string num { get { return this._m_sNum; } }
    public string gameProductId { get { return this._m_sGameProductId; } }
    public string gameProductName { get { return this._m_sGameProductName; } }
    public string sdkProductId { get { return this._m_sSdkProductId; } }
    public string gameExtInfo { get { return this._m_sGameExtInfo; } }

    /// <summary>
    /// Arguments are stored as given with no checks, so null or empty price or product values pass
    /// into the request.
    /// </summary>
    public static WCGGC2SDK_003_003_ReqGameOrderId makeData(WCGSDKPayPlatformInfo _payPlatformInfo, string _money, string _currency, string _gameProductId, string _gameProductName, string _sdkProductId, string _gameExtInfo)
    {
        // Checked before anything else because gamePayCallBackUrl and gameOrderIdUrl are read from
        // it below.
        if (_payPlatformInfo == null) { Debug.LogError("申请游戏订单号失败，原因：payPlatformInfo == null"); return null; }
        WCGSDKLoginPlatformInfo loginInfo = LANRARIASingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(LANRARIASingleton<WCGSDKDataMgr>.instance.nowLoginType);
        // The log message includes the nowLoginType value that had no entry.
        if (loginInfo == null) { Debug.LogError("获取当前登录的平台信息失败，原因：在随包资源APP表里面找不到该" + LANRARIASingleton<WCGSDKDataMgr>.instance.nowLoginType + "平台数据"); return null; }

        WCGGC2SDK_003_003_ReqGameOrderId ret = new WCGGC2SDK_003_003_ReqGameOrderId();
        ret._m_sAdfrom1 = loginInfo.adfrom1;
        ret._m_sAdfrom2 = loginInfo.adfrom2;
        // Int to string conversion: a gameId of 1001 is stored as "1001"; platformId is converted
        // the same way below.
        ret._m_sGameId = LANRARIASingleton<WCGSDKDataMgr>.instance.gameId.ToString();
        ret._m_sCarrier = LANRARIASingleton<WCGSDKDataMgr>.instance.carrier;
        // The callback URL and sign URL both come from the pay platform info, while the sign key
        // comes from WCGSDKDataMgr.
        ret._m_sRechargeCallBackUrl = _payPlatformInfo.gamePayCallBackUrl;
        ret._m_sPlatformId = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId.ToString();
        ret._m_sRechargeSignUrl = _payPlatformInfo.gameOrderIdUrl;
        ret._m_sRechargeSignKey = LANRARIASingleton<WCGSDKDataMgr>.instance.rechargeOrderSignKey;

        // Account id and player id both hold PlayerId as a string.
        ret._m_sAccountId = Singleton<CharacterMgr>.instance.PlayerId.ToString();
        ret._m_sPlayerId = Singleton<CharacterMgr>.instance.PlayerId.ToString();
        ret._m_sMoney = _money;
        ret._m_sCurrency = _currency;

        ret._m_sServerId = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.serverId;
        // Quantity is fixed at one, stored as the string "1".
        ret._m_sNum = 1.ToString();
        ret._m_sGameProductId = _gameProductId;
        ret._m_sGameProductName = _gameProductName;
        ret._m_sSdkProductId = _sdkProductId;
        // Extra info is kept unchanged; null stays null.
        ret._m_sGameExtInfo = _gameExtInfo;
        return ret;
    }
}
