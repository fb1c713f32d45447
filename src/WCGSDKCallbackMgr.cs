/*
 * Issues request serials and keeps each request's dealer under its serial, so connectSDKToUnity
 * can find it when a reply carries that serial back.
 */
using System.Collections.Generic;

public class WCGSDKCallbackMgr {
    int _m_iSerialize;
    Dictionary<int, _IWCGSDKCallbackDealer> _m_dicCallbackDic;
    public WCGSDKCallbackMgr() {
        _m_iSerialize = 1;
        _m_dicCallbackDic = new Dictionary<int, _IWCGSDKCallbackDealer>();
    }


    int _makeNewSerialize {
        get {
            // Post-increment: the first call returns 1 and the next returns 2. It never returns 0,
            // the value that regCallback gives for a null dealer.
            return _m_iSerialize++;
        }
    }

    public int regCallback(_IWCGSDKCallbackDealer _callback) {
        if (_callback == null) {
            return 0;
        }
        int _serialize = _makeNewSerialize;
        _m_dicCallbackDic.Add(_serialize, _callback);
        return _serialize;
    }

    public _IWCGSDKCallbackDealer popCallbackDealer(int _callbackSerialize) {
        if (_callbackSerialize == 0) {
            return null;
        }
        if (_m_dicCallbackDic.ContainsKey(_callbackSerialize) == false) {
            return null;
        }

        // The entry stays registered after this lookup.
        return _m_dicCallbackDic[_callbackSerialize];
    }
}
