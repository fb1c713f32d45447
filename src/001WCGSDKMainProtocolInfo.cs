/// <summary>
/// Builds immutable request payloads for calls from the game into the SDK layer. Classes with no
/// fields carry no data and serve only as requests. Each class that does carry data keeps private
/// fields that only its static makeData factory writes, and exposes them through get-only
/// properties, so a payload cannot change once it is built. The two file-preparation factories trim
/// a leading slash from the source path. The login URL factory fixes the platform type, and every
/// other factory stores its arguments as given.
/// </summary>
public class WCGGC2SDK_001_001_ReqPermessions {
}

public class WCGGC2SDK_001_002_ReqInitSDK {
}

public class WCGGC2SDK_001_003_ReqUpdateSDK {
}

public class WCGGC2SDK_001_004_ReqSDKConfig {
    
}

public class WCGGC2SDK_001_005_ReqDownloadPHPUrlForLogin {
    string _m_sPHPUrlForLogin;
    string _m_sClientVersion;
    string _m_sPlatformType;

    public string phpUrlForLogin {
        get {
            return _m_sPHPUrlForLogin;
        }
    }

    public string clientVersion {
        get {
            return _m_sClientVersion;
        }
    }

    public string platformType {
        get {
            return _m_sPlatformType;
        }
    }

    /// <summary>
    /// Callers cannot set the fields directly, so this factory is the only way to get a filled
    /// instance; a plain new leaves all three strings null.
    /// </summary>
    public static WCGGC2SDK_001_005_ReqDownloadPHPUrlForLogin makeData(string _phpUrlForLogin, string _clientVersion) {
        WCGGC2SDK_001_005_ReqDownloadPHPUrlForLogin data = new WCGGC2SDK_001_005_ReqDownloadPHPUrlForLogin();
        data._m_sPHPUrlForLogin = _phpUrlForLogin;
        data._m_sClientVersion = _clientVersion;
        // The platform type is not a parameter, so every payload built here reports "android"
        // whatever the caller passes.
        data._m_sPlatformType = "android";
        return data;
    }
}

public class WCGGC2SDK_001_006_ReqGameBeforeNotice {
    string _m_sUrl;
    int _m_iType;
    int _m_iGameId;
    int _m_iPlatformId;
    int _m_iLanguageType;

    public string url {
        get {
            return _m_sUrl;
        }
    }

    public int type {
        get {
            return _m_iType;
        }
    }

    public int gameId {
        get {
            return _m_iGameId;
        }
    }

    public int platformId {
        get {
            return _m_iPlatformId;
        }
    }

    public int languageType {
        get {
            return _m_iLanguageType;
        }
    }

    /// <summary>
    /// Arguments are stored unchanged; no range check is made on type, gameId, platformId or
    /// languageType, so zero or negative values pass through.
    /// </summary>
    public static WCGGC2SDK_001_006_ReqGameBeforeNotice makeData(string _url, int _type, int _gameId, int _platformId, int _languageType) {
        WCGGC2SDK_001_006_ReqGameBeforeNotice data = new WCGGC2SDK_001_006_ReqGameBeforeNotice();
        data._m_sUrl = _url;
        data._m_iType = _type;
        data._m_iGameId = _gameId;
        data._m_iPlatformId = _platformId;
        data._m_iLanguageType = _languageType;

        return data;
    }
}

//保存在StreammingAsset的文件
public class WCGGC2SDK_001_007_ReqReadyStreammingAssetFile {
    /// <summary>
    /// The source path is kept without a leading slash, while the target path is kept exactly as
    /// the caller passed it.
    /// </summary>
    string _m_sSrcFilePath;
    string _m_sTargetFilePath;
    /// <summary>
    /// Carried unchanged with the request and not validated, so zero or negative ids are stored as
    /// given.
    /// </summary>
    int _m_iCallbackId;

    public string srcFilePath {
        get {
            return _m_sSrcFilePath;
        }
    }

    public string targetFilePath {
        get {
            return _m_sTargetFilePath;
        }
    }

    public int callbackId {
        get {
            return _m_iCallbackId;
        }
    }

    public static WCGGC2SDK_001_007_ReqReadyStreammingAssetFile makeData(string _srcFilePath, string _targetFilePath, int _callbackId) {
        WCGGC2SDK_001_007_ReqReadyStreammingAssetFile data = new WCGGC2SDK_001_007_ReqReadyStreammingAssetFile();
        // Only one leading slash is removed: "/data/a.bin" becomes "data/a.bin", while "//a.bin"
        // becomes "/a.bin". A null source path throws here, because StartsWith is called on it.
        if (_srcFilePath.StartsWith("/")) {
            _srcFilePath = _srcFilePath.Substring(1);
        }
        data._m_sSrcFilePath = _srcFilePath;
        data._m_sTargetFilePath = _targetFilePath;
        data._m_iCallbackId = _callbackId;

        return data;
    }
}

//删除文件
public class WCGGC2SDK_001_008_ReqDeleteFile {
    string _m_sFilePath;
    int _m_iCallbackId;

    public string filePath {
        get {
            return _m_sFilePath;
        }
    }

    public int callbackId {
        get {
            return _m_iCallbackId;
        }
    }

    /// <summary>
    /// The parameter shares the field's name, so the right-hand side is the argument. Unlike the
    /// two ready-file factories, no slash trimming happens and the path is stored exactly as given.
    /// </summary>
    public static WCGGC2SDK_001_008_ReqDeleteFile makeData(string _m_sFilePath, int _callback) {
        WCGGC2SDK_001_008_ReqDeleteFile data = new WCGGC2SDK_001_008_ReqDeleteFile();
        data._m_sFilePath = _m_sFilePath;
        data._m_iCallbackId = _callback;
        return data;
    }
}

//保存在obb中的文件
public class WCGGC2SDK_001_009_ReqReadyOBBFile {
    string _m_sSrcFilePath;
    string _m_sTargetFilePath;
    int _m_iCallbackId;

    public string srcFilePath {
        get {
            return _m_sSrcFilePath;
        }
    }

    public string targetFilePath {
        get {
            return _m_sTargetFilePath;
        }
    }

    public int callbackId {
        get {
            return _m_iCallbackId;
        }
    }

    public static WCGGC2SDK_001_009_ReqReadyOBBFile makeData(string _srcFilePath, string _targetFilePath, int _callbackId) {
        WCGGC2SDK_001_009_ReqReadyOBBFile data = new WCGGC2SDK_001_009_ReqReadyOBBFile();
        // Same single-slash trim as the StreamingAssets request, so both kinds of source path are
        // stored in the same relative form.
        if (_srcFilePath.StartsWith("/")) {
            _srcFilePath = _srcFilePath.Substring(1);
        }
        data._m_sSrcFilePath = _srcFilePath;
        data._m_sTargetFilePath = _targetFilePath;
        data._m_iCallbackId = _callbackId;

        return data;
    }
}

public class WCGGC2SDK_001_010_ReqExitGame {
}


public class WCGGC2SDK_001_011_ReqSDKIsHaveExitGameTipBox {
}

public class WCGGC2SDK_001_012_ReqGameGoods {
    string _m_sUrl;
    int _m_iType;
    int _m_iGameId;
    int _m_iPlatformId;
    string _m_sChannel;
    string _m_sSystemType;

    public string url {
        get {
            return _m_sUrl;
        }
    }

    public int type {
        get {
            return _m_iType;
        }
    }

    public int gameId {
        get {
            return _m_iGameId;
        }
    }

    public int platformId {
        get {
            return _m_iPlatformId;
        }
    }

    public string channel {
        get {
            return _m_sChannel;
        }
    }

    public string systemType
    {
        get
        {
            return _m_sSystemType;
        }
    }

    /// <summary>
    /// Copies all six arguments unchanged; a null channel or systemType is stored as null, with no
    /// default substituted.
    /// </summary>
    public static WCGGC2SDK_001_012_ReqGameGoods makeData(string _url, int _type, int _gameId, int _platformId, string _channel, string _systemType)
    {
        WCGGC2SDK_001_012_ReqGameGoods data = new WCGGC2SDK_001_012_ReqGameGoods();
        data._m_sUrl = _url;
        data._m_iType = _type;
        data._m_iGameId = _gameId;
        data._m_iPlatformId = _platformId;
        data._m_sChannel = _channel;
        data._m_sSystemType = _systemType;
        return data;
    }
}

public class WCGGC2SDK_001_013_ReqSDKIsShowExitTipBoxForInGame {
}
