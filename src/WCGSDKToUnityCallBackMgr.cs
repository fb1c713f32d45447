/*
 * Keeps dealers for messages that the SDK pushes without a prior request. They are keyed by mainId
 * * 100000 + subId, and connectSDKToUnity finds them by the callback number in the message.
 */
using System.Collections.Generic;

public class WCGSDKToUnityCallBackMgr {
    int _m_iSerialize;
    Dictionary<int, _IWCGSDKToUnityCallbackDealer> _m_dicCallbackDic;
    public WCGSDKToUnityCallBackMgr() {
        _m_iSerialize = 1;
        _m_dicCallbackDic = new Dictionary<int, _IWCGSDKToUnityCallbackDealer>();
    }

    public int serialize {
        get {
            // This stays at its starting value of 1, since nothing in this class changes it.
            return _m_iSerialize;
        }
    }

    int _makeSerialize(int _mainId, int _subId) {
        // Example: main 6 and sub 4 give 600004. Keys stay distinct only while subId is below
        // 100000; main 1 with sub 100000 and main 2 with sub 0 both give 200000.
        return _mainId * 100000 + _subId;
    }

    public int regCallback(int _mainId, int _subId, _IWCGSDKToUnityCallbackDealer _callback) {
        if (_callback == null) {
            return 0;
        }
        int _serialize = _makeSerialize(_mainId, _subId);

        // Dictionary.Add throws ArgumentException if the same main/sub pair is registered twice.
        _m_dicCallbackDic.Add(_serialize, _callback);
        return _serialize;
    }

    public _IWCGSDKToUnityCallbackDealer popCallbackDealer(int _mainId, int _subId) {
        int _serialize = _makeSerialize(_mainId, _subId);
        // Only main 0 with sub 0 gives 0 here, and that pair finds no dealer.
        if (_serialize == 0) {
            return null;
        }
        if (_m_dicCallbackDic.ContainsKey(_serialize) == false) {
            return null;
        }

        return _m_dicCallbackDic[_serialize];
    }

    public _IWCGSDKToUnityCallbackDealer popCallbackDealer(int _callbackSerialize) {
        if (_callbackSerialize == 0) {
            return null;
        }
        if (_m_dicCallbackDic.ContainsKey(_callbackSerialize) == false) {
            return null;
        }

        return _m_dicCallbackDic[_callbackSerialize];
    }
}
