/*
 * Turns SDK callback replies into calls on the WCGSDKMainId001ProtocolMgr singleton, plus one call
 * on LANRARIAGameBeforeNoticeMgr. Each handler implements onSuc and onFail of
 * _IWCGSDKCallbackDealer, parses the JSON reply with LitJson when the reply carries data, and
 * forwards a success flag with the parsed values. The WCGSDKReturn_ classes are the shapes LitJson
 * fills by matching reply keys to member names. The handlers that check for a null parse still
 * call the manager in that case, passing null paths, callback id 0 or false flags. Some handlers
 * do nothing at all for a given outcome.
 */
using UnityEngine;
using LitJson;
using SLGGame;

/// <summary>
/// 初始化SDK完成
/// </summary>
public class WCGSDK2GC_001_002_RetInitSDK : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        // The error code and reply text are not passed on. The manager only learns that
        // initialisation failed.
        WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retInitSDK(false);
    }

    public void onSuc(string _res)
    {
        WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retInitSDK(true);
    }
}

/// <summary>
/// 更新SDK完成
/// </summary>
public class WCGSDK2GC_001_003_RetUpdateSDK : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retUpdateSDK(false);
    }

    public void onSuc(string _res)
    {
        WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retUpdateSDK(true);
    }
}

/// <summary>
/// 获取SDK配置
/// </summary>
public class WCGSDK2GC_001_004_RetSDKConfig : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        Debug.LogFormat("-----sdk-获取SDK配置回调 失败 {0} res= {1}", _errCode, _res);
        // From this handler, the config argument is null whenever the flag is false.
        WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retSDKConfig(false, null);
    }

    public void onSuc(string _res)
    {
        Debug.Log("-----sdk-获取SDK配置回调 res=" + _res);
        // LitJson fills the properties whose names match keys in the reply. Properties with no key
        // in the reply keep their defaults: null, 0 or false.
        WCGSDKReturn_SDKConfig _data = JsonMapper.ToObject<WCGSDKReturn_SDKConfig>(_res);

        WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retSDKConfig(true, _data);
    }
}

/// <summary>
/// Holds device and channel details from the config reply. Every member is an auto-property with a
/// public setter, so LitJson can write it.
/// </summary>
public class WCGSDKReturn_SDKConfig
{
    public WCGSDKReturn_SDKConfig()
    {
    }

    public string udid
    {
        get;
        set;
    }

    public string osVersion
    {
        get;
        set;
    }

    public string deviceModel
    {
        get;
        set;
    }

    public string macAddress
    {
        get;
        set;
    }

    public string networkCode
    {
        get;
        set;
    }

    public string networkType
    {
        get;
        set;
    }

    public string deviceResolution
    {
        get;
        set;
    }

    public string language
    {
        get;
        set;
    }

    public string totalMemory
    {
        get;
        set;
    }

    public int numCores
    {
        get;
        set;
    }

    public string maxCpuFrequence
    {
        get;
        set;
    }

    public string minCpuFrequence
    {
        get;
        set;
    }

    public bool isShowLoginBtn
    {
        get;
        set;
    }

    public string channel
    {
        get;
        set;
    }
}

public class WCGSDK2GC_001_006_RetGameBeforeNotice : _IWCGSDKCallbackDealer
{
    /// <summary>
    /// A failed request leaves the notice manager untouched.
    /// </summary>
    public void onFail(int _errCode, string _res)
    {
    }

    public void onSuc(string _res)
    {
        // gameBeforeNotice is passed on as it is. If the key is missing from the reply, null is
        // passed.
        WCGSDKReturn_GameBeforeNotice _data = JsonMapper.ToObject<WCGSDKReturn_GameBeforeNotice>(_res);
        WCGSingleton<LANRARIAGameBeforeNoticeMgr>.instance.setGameBeforeNoticeMsg(_data.gameBeforeNotice);
    }
}

public class WCGSDKReturn_GameBeforeNotice
{
    public string gameBeforeNotice;
    public WCGSDKReturn_GameBeforeNotice()
    {
    }
}

public class WCGSDK2GC_001_007_RetReadyStreammingAssetFile : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        // This failure reply is also parsed as JSON, so the failed request's source path, target
        // path and callback id still reach the manager.
        WCGSDKReturn_ReadyStreammingAssetFil _data = JsonMapper.ToObject<WCGSDKReturn_ReadyStreammingAssetFil>(_res);
        if (_data != null)
        {
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retReadyStreammingAssetFile(false, _data.srcFilePath, _data.targetFilePath, _data.callbackId);
        }
        else
        {
            // With no parsed reply, null paths and callback id 0 are sent.
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retReadyStreammingAssetFile(false, null, null, 0);
        }
    }

    public void onSuc(string _res)
    {
        WCGSDKReturn_ReadyStreammingAssetFil _data = JsonMapper.ToObject<WCGSDKReturn_ReadyStreammingAssetFil>(_res);
        if (_data != null)
        {
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retReadyStreammingAssetFile(true, _data.srcFilePath, _data.targetFilePath, _data.callbackId);
        }
        else
        {
            // A success with no parsed body still reports true, but with null paths and callback
            // id 0.
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retReadyStreammingAssetFile(true, null, null, 0);
        }
    }
}

public class WCGSDKReturn_ReadyStreammingAssetFil
{
    /// <summary>
    /// These are public fields, so LitJson can set them from the keys of the same names.
    /// </summary>
    public int callbackId;
    public string targetFilePath;
    public string srcFilePath;
    public WCGSDKReturn_ReadyStreammingAssetFil()
    {
    }
}

public class WCGSDK2GC_001_008_RetDeleteFile : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        // Unlike the streaming-asset handler, this one does not parse the failure reply, so the
        // manager receives a null path and callback id 0.
        WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retDeleteFile(false, null, 0);
    }

    public void onSuc(string _res)
    {
        WCGSDKReturn_DeleteFile _data = JsonMapper.ToObject<WCGSDKReturn_DeleteFile>(_res);
        if (_data != null)
        {
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retDeleteFile(true, _data.filePath, _data.callbackId);
        }
        else
        {
            // Here an unparsed success reply is reported as false. The streaming-asset and OBB
            // handlers report true in the same case.
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retDeleteFile(false, null, 0);
        }
    }
}

public class WCGSDKReturn_DeleteFile
{
    public int callbackId;
    public string filePath;
    public WCGSDKReturn_DeleteFile()
    {
    }
}

public class WCGSDK2GC_001_009_RetReadyOBBFile : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        // Follows the same pattern as the streaming-asset handler: the failure body is parsed for
        // the paths and the callback id.
        WCGSDKReturn_ReadyOBBFil _data = JsonMapper.ToObject<WCGSDKReturn_ReadyOBBFil>(_res);
        if (_data != null)
        {
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retReadyOBBFile(false, _data.srcFilePath, _data.targetFilePath, _data.callbackId);
        }
        else
        {
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retReadyOBBFile(false, null, null, 0);
        }
    }

    public void onSuc(string _res)
    {
        WCGSDKReturn_ReadyOBBFil _data = JsonMapper.ToObject<WCGSDKReturn_ReadyOBBFil>(_res);
        if (_data != null)
        {
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retReadyOBBFile(true, _data.srcFilePath, _data.targetFilePath, _data.callbackId);
        }
        else
        {
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retReadyOBBFile(true, null, null, 0);
        }
    }
}

public class WCGSDKReturn_ReadyOBBFil
{
    public int callbackId;
    public string targetFilePath;
    public string srcFilePath;
    public WCGSDKReturn_ReadyOBBFil()
    {
    }
}

/// <summary>
/// Both callbacks are empty, so the exit reply is received and dropped.
/// </summary>
public class WCGSDK2GC_001_010_RetExitGame : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
  
    }

    public void onSuc(string _res)
    {
    }
}

public class WCGSDK2GC_001_011_RetSDKIsHaveExitGameTipBox : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retSDKIsHaveExitGameTipBox(false, false);
    }

    public void onSuc(string _res)
    {
        WCGSDKReturn_SDKIsHaveExitGameTipBox _data = JsonMapper.ToObject<WCGSDKReturn_SDKIsHaveExitGameTipBox>(_res);
        if (_data != null)
        {
            // isHave is an int flag, and only exactly 1 gives true. For example, 0, 2 or a missing
            // key (read as 0) all give false.
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retSDKIsHaveExitGameTipBox(true, (_data.isHave == 1));
        }
        else
        {
            // An unparsed reply is reported as a successful call with no tip box.
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retSDKIsHaveExitGameTipBox(true, false);
        }
    }
}

public class WCGSDKReturn_SDKIsHaveExitGameTipBox
{
    public int isHave;
    public WCGSDKReturn_SDKIsHaveExitGameTipBox()
    {
    }
}

public class WCGSDK2GC_001_013_RetSDKIsShowExitTipBoxForInGame : _IWCGSDKCallbackDealer
{
    public void onFail(int _errCode, string _res)
    {
        WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retSDKIsShowExitTipBoxForInGame(false, false);
    }

    public void onSuc(string _res)
    {
        WCGSDKReturn_SDKIsShowExitTipBoxForInGame _data = JsonMapper.ToObject<WCGSDKReturn_SDKIsShowExitTipBoxForInGame>(_res);
        if (_data != null)
        {
            // Same rule as above: only isShow == 1 gives true. An unparsed reply sends true for
            // the call and false for the tip box.
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retSDKIsShowExitTipBoxForInGame(true, (_data.isShow == 1));
        }
        else
        {
            WCGSingleton<WCGSDKMainId001ProtocolMgr>.instance.retSDKIsShowExitTipBoxForInGame(true, false);
        }
    }
}

public class WCGSDKReturn_SDKIsShowExitTipBoxForInGame
{
    public int isShow;
    public WCGSDKReturn_SDKIsShowExitTipBoxForInGame()
    {
    }
}
