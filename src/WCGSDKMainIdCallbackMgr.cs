using System;
using System.Collections.Generic;

/// <summary>
/// Keeps the callbacks of SDK requests that answer later: regCallback gives each one an id (from 1
/// up; 0 means none) that travels with the request, and popCallbackDealer hands it back once, when
/// the answer names that id.
/// </summary>
public class WCGSDKMainIdCallbackMgr {
    private int _m_iIdSeed = 0;
    private Dictionary<int, Action<bool>> _m_dCallbackDic = new Dictionary<int, Action<bool>>();

    public WCGSDKMainIdCallbackMgr() {
    }

    public int regCallback(Action<bool> _callback) {
        if (_callback == null) {
            return 0;
        }
        _m_iIdSeed++;
        if (_m_iIdSeed <= 0) {
            _m_iIdSeed = 1;
        }
        _m_dCallbackDic[_m_iIdSeed] = _callback;
        return _m_iIdSeed;
    }

    /// <summary> the callback of that id, removed; null for an unknown id </summary>
    public Action<bool> popCallbackDealer(int _callbackId) {
        Action<bool> ret;
        if (!_m_dCallbackDic.TryGetValue(_callbackId, out ret)) {
            return null;
        }
        _m_dCallbackDic.Remove(_callbackId);
        return ret;
    }
}
