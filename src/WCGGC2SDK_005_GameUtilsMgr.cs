/*
 * Builds the request payloads for the game-to-SDK utility calls. Each class that carries data
 * exposes read-only properties, and in this code their backing fields are set only by the class's
 * static makeData factory. An instance made with the public constructor therefore keeps the
 * defaults: null strings and zero ints. The restart request and the clear-local-push request have
 * no fields at all. The storage-size request stores its enum argument as a plain int.
 */
using UnityEngine;
using UnityEngine.UI;

public class WCGGC2SDK_005_001_ReqOpenUrl
{
    private string _m_sOpenUrl;

    public WCGGC2SDK_005_001_ReqOpenUrl()
    {
    }

    public string openUrl
    {
        get { return _m_sOpenUrl; }
    }

    public static WCGGC2SDK_005_001_ReqOpenUrl makeData(string _url)
    {
        WCGGC2SDK_005_001_ReqOpenUrl _data = new WCGGC2SDK_005_001_ReqOpenUrl();
        // makeData can write the private field because it sits inside the class. Callers only get
        // the getter-only property, so they have no other way to set it.
        _data._m_sOpenUrl = _url;

        return _data;
    }
}

public class WCGGC2SDK_005_002_ReqReStartGame
{
    public WCGGC2SDK_005_002_ReqReStartGame()
    {
    }
}

public class WCGGC2SDK_005_003_ReqPermessions
{
    private int _m_iCallbackId;
    private string _m_sPermession;

    public WCGGC2SDK_005_003_ReqPermessions()
    {
    }

    public int callbackId
    {
        get { return _m_iCallbackId; }
    }

    public string permession
    {
        get { return _m_sPermession; }
    }

    /// <summary>
    /// The permission string comes first and the callback id second. The two types differ, so a
    /// call with the arguments swapped does not compile.
    /// </summary>
    public static WCGGC2SDK_005_003_ReqPermessions makeData(string _permession, int _callbackId)
    {
        WCGGC2SDK_005_003_ReqPermessions _data = new WCGGC2SDK_005_003_ReqPermessions();
        _data._m_iCallbackId = _callbackId;
        _data._m_sPermession = _permession;
        return _data;
    }
}

public class WCGGC2SDK_005_005_ReqShowMsgCallBack
{
    private int _m_iEventId;
    public WCGGC2SDK_005_005_ReqShowMsgCallBack()
    {
    }

    public int eventId
    {
        get { return _m_iEventId; }
    }

    public static WCGGC2SDK_005_005_ReqShowMsgCallBack makeData(int _eventId)
    {
        WCGGC2SDK_005_005_ReqShowMsgCallBack _data = new WCGGC2SDK_005_005_ReqShowMsgCallBack();
        _data._m_iEventId = _eventId;
        return _data;
    }
}

public class WCGGC2SDK_005_006_ReqStorageSizeByPath
{
    private string _m_sPath;

    public WCGGC2SDK_005_006_ReqStorageSizeByPath()
    {

    }

    public string path
    {
        get { return _m_sPath; }
    }

    public static WCGGC2SDK_005_006_ReqStorageSizeByPath makeData(string _path)
    {

        WCGGC2SDK_005_006_ReqStorageSizeByPath _data = new WCGGC2SDK_005_006_ReqStorageSizeByPath();
        _data._m_sPath = _path;

        return _data;
    }
}

public class WCGGC2SDK_005_007_ReqStorageSize
{
    private int _m_iTypeId;

    public WCGGC2SDK_005_007_ReqStorageSize()
    {

    }

    public int typeId
    {
        get { return _m_iTypeId; }
    }

    public static WCGGC2SDK_005_007_ReqStorageSize makeData(EWCGStorageSizeType _type)
    {

        WCGGC2SDK_005_007_ReqStorageSize _data = new WCGGC2SDK_005_007_ReqStorageSize();
        // The enum member is cast to its numeric value, so typeId holds a number such as 0 or 1,
        // not the member's name.
        _data._m_iTypeId = (int)_type;

        return _data;
    }
}

public class WCGGC2SDK_005_008_ReqClearAllLocalPush
{
    public WCGGC2SDK_005_008_ReqClearAllLocalPush()
    { }
}
