/// <summary>
/// Builds the login and user-centre request payloads. The automatic and manual login requests have
/// identical fields and identical factories. Login type, sign URL and ad-source strings come from
/// the WCGSDKLoginPlatformInfo argument. Sign key, key, game id, carrier and channel are read from
/// the WCGSDKDataMgr singleton, and the platform id from WCGPHPConfigMgr's login config, so both
/// singletons must be filled before either factory runs. The user-centre requests take no login
/// info; they snapshot the data manager's current login type when built.
/// </summary>
public class WCGGC2SDK_002_001_ReqAutoLogin {
    int _m_iLoginType;
    string _m_sLoginSignKey;
    /// <summary>
    /// Filled in makeData from WCGSDKDataMgr.rsaPublickey, and returned as is by the rsaprivateKey
    /// property.
    /// </summary>
    string _m_sRsaprivatekey;
    string _m_sloginSignURL;
    int _m_iPlatformID;
    int _m_iGameID;
    string _m_sCarrier;
    string _m_sChannal;
    string _m_sADFrom1;
    string _m_sADFrom2;

    public int loginType {
        get {
            return _m_iLoginType;
        }
    }

    public string loginSignKey {
        get {
            return _m_sLoginSignKey;
        }
    }

    public string rsaprivateKey {
        get {
            return _m_sRsaprivatekey;
        }
    }

    public string loginSignUrl {
        get {
            return _m_sloginSignURL;
        }
    }

    public int platformID {
        get {
            return _m_iPlatformID;
        }
    }

    public int gameID {
        get {
            return _m_iGameID;
        }
    }

    public string carrier {
        get {
            return _m_sCarrier;
        }
    }

    public string channal {
        get {
            return _m_sChannal;
        }
    }

    public string adfrom1 {
        get {
            return _m_sADFrom1;
        }
    }

    public string adfrom2 {
        get {
            return _m_sADFrom2;
        }
    }

    /// <summary>
    /// A null _loginInfo throws on the first read, before any field is set, so no half-built
    /// payload is returned.
    /// </summary>
    public static WCGGC2SDK_002_001_ReqAutoLogin makeData(WCGSDKLoginPlatformInfo _loginInfo) {
        WCGGC2SDK_002_001_ReqAutoLogin data = new WCGGC2SDK_002_001_ReqAutoLogin();

        // The enum is stored as its integer value, so the payload carries the numeric login type
        // rather than its name.
        data._m_iLoginType = (int)_loginInfo.loginType;
        data._m_sLoginSignKey = LANRARIASingleton<WCGSDKDataMgr>.instance.loginSignKey;
        data._m_sRsaprivatekey = LANRARIASingleton<WCGSDKDataMgr>.instance.rsaPublickey;
        data._m_sloginSignURL = _loginInfo.loginSignUrl;
        // The platform id comes from the downloaded PHP login config, not from the login info, so
        // it reflects whatever config is loaded when the request is built.
        data._m_iPlatformID = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
        data._m_iGameID = LANRARIASingleton<WCGSDKDataMgr>.instance.gameId;
        data._m_sCarrier = LANRARIASingleton<WCGSDKDataMgr>.instance.carrier;
        data._m_sChannal = LANRARIASingleton<WCGSDKDataMgr>.instance.channel;
        data._m_sADFrom1 = _loginInfo.adfrom1;
        data._m_sADFrom2 = _loginInfo.adfrom2;

        return data;
    }
}

public class WCGGC2SDK_002_002_ReqLogin {
    int _m_iLoginType;
    string _m_sLoginSignKey;
    string _m_sRsaprivatekey;
    string _m_sloginSignURL;
    int _m_iPlatformID;
    int _m_iGameID;
    string _m_sCarrier;
    string _m_sChannal;
    string _m_sADFrom1;
    string _m_sADFrom2;

    public int loginType {
        get {
            return _m_iLoginType;
        }
    }

    public string loginSignKey {
        get {
            return _m_sLoginSignKey;
        }
    }

    public string rsaprivateKey {
        get {
            return _m_sRsaprivatekey;
        }
    }

    public string loginSignUrl {
        get {
            return _m_sloginSignURL;
        }
    }

    public int platformID {
        get {
            return _m_iPlatformID;
        }
    }

    public int gameID {
        get {
            return _m_iGameID;
        }
    }

    public string carrier {
        get {
            return _m_sCarrier;
        }
    }

    public string channal {
        get {
            return _m_sChannal;
        }
    }

    public string adfrom1 {
        get {
            return _m_sADFrom1;
        }
    }

    public string adfrom2 {
        get {
            return _m_sADFrom2;
        }
    }

    /// <summary>
    /// Field for field the same as the auto-login factory; a change to the sources of one has to be
    /// made in the other to keep the two payloads alike.
    /// </summary>
    public static WCGGC2SDK_002_002_ReqLogin makeData(WCGSDKLoginPlatformInfo _loginInfo) {
        WCGGC2SDK_002_002_ReqLogin data = new WCGGC2SDK_002_002_ReqLogin();

        data._m_iLoginType = (int)_loginInfo.loginType;
        data._m_sLoginSignKey = LANRARIASingleton<WCGSDKDataMgr>.instance.loginSignKey;
        data._m_sRsaprivatekey = LANRARIASingleton<WCGSDKDataMgr>.instance.rsaPublickey;
        data._m_sloginSignURL = _loginInfo.loginSignUrl;
        data._m_iPlatformID = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
        data._m_iGameID = LANRARIASingleton<WCGSDKDataMgr>.instance.gameId;
        data._m_sCarrier = LANRARIASingleton<WCGSDKDataMgr>.instance.carrier;
        data._m_sChannal = LANRARIASingleton<WCGSDKDataMgr>.instance.channel;
        data._m_sADFrom1 = _loginInfo.adfrom1;
        data._m_sADFrom2 = _loginInfo.adfrom2;
        return data;
    }
}

public class WCGGC2SDK_002_006_ReqUserCenterAmount {
    int _m_iLoginType;

    public int loginType {
        get {
            return _m_iLoginType;
        }
    }

    /// <summary>
    /// nowLoginType is read at build time, so a later change of login type does not affect a
    /// payload already made.
    /// </summary>
    public static WCGGC2SDK_002_006_ReqUserCenterAmount makeData() {
        WCGGC2SDK_002_006_ReqUserCenterAmount data = new WCGGC2SDK_002_006_ReqUserCenterAmount();

        data._m_iLoginType = (int)LANRARIASingleton<WCGSDKDataMgr>.instance.nowLoginType;

        return data;
    }
}

public class WCGGC2SDK_002_007_ReqUserCenterMsgByIndex {
    int _m_iIndex;
    int _m_iLoginType;

    public int index {
        get {
            return _m_iIndex;
        }
    }

    public int loginType {
        get {
            return _m_iLoginType;
        }
    }

    /// <summary>
    /// The index is stored without a bounds check, so negative or out-of-range values reach the
    /// receiver unchanged.
    /// </summary>
    public static WCGGC2SDK_002_007_ReqUserCenterMsgByIndex makeData(int _index) {
        WCGGC2SDK_002_007_ReqUserCenterMsgByIndex data = new WCGGC2SDK_002_007_ReqUserCenterMsgByIndex();

        data._m_iIndex = _index;
        data._m_iLoginType = (int)LANRARIASingleton<WCGSDKDataMgr>.instance.nowLoginType;

        return data;
    }
}

public class WCGGC2SDK_002_008_ReqProcessUserCenterByIndex {
    int _m_iIndex;
    int _m_iLoginType;

    public int index {
        get {
            return _m_iIndex;
        }
    }

    public int loginType {
        get {
            return _m_iLoginType;
        }
    }

    /// <summary>
    /// Built the same way as the message-by-index request: the caller's index plus the login type
    /// current at build time.
    /// </summary>
    public static WCGGC2SDK_002_008_ReqProcessUserCenterByIndex makeData(int _index) {
        WCGGC2SDK_002_008_ReqProcessUserCenterByIndex data = new WCGGC2SDK_002_008_ReqProcessUserCenterByIndex();

        data._m_iIndex = _index;
        data._m_iLoginType = (int)LANRARIASingleton<WCGSDKDataMgr>.instance.nowLoginType;

        return data;
    }
}
