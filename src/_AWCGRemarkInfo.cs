using System;
using UnityEngine;

/// <summary>
/// A block of client data kept for one EWCGClientDataType (tutorial progress, what was clicked...).
/// The subclass says how it turns into bytes (_makeData) and back (_readData). sendRequest reads
/// the saved block, initData hands it over and marks the info ready (isInit) and runs the
/// registered delegates once; saveData writes the current state back. The blocks are kept in
/// PlayerPrefs, one per data type.
/// </summary>
public abstract class _AWCGRemarkInfo {
    private EWCGClientDataType _m_eDataType;
    private bool _m_bIsInit;
    private Action _m_dInitDoneDelegate;

    protected _AWCGRemarkInfo(EWCGClientDataType _dataType) {
        _m_eDataType = _dataType;
        _m_bIsInit = false;
    }

    public EWCGClientDataType dataType { get { return _m_eDataType; } }
    public bool isInit { get { return _m_bIsInit; } }

    protected abstract byte[] _makeData();
    protected abstract void _readData(byte[] _data);

    private string _saveKey { get { return "WCGRemarkInfo_" + (int)_m_eDataType; } }

    public void regDelegate(Action _delegate) {
        if (null != _delegate) {
            _m_dInitDoneDelegate += _delegate;
        }
    }

    /// <summary> loads the saved block (none yet gives empty data) </summary>
    public void sendRequest() {
        byte[] data = new byte[0];
        string saved = PlayerPrefs.GetString(_saveKey, string.Empty);
        if (!string.IsNullOrEmpty(saved)) {
            try {
                data = Convert.FromBase64String(saved);
            }
            catch (FormatException) {
                data = new byte[0];
            }
        }
        initData(data);
    }

    public void initData(byte[] _data) {
        _readData(_data);
        _m_bIsInit = true;
        Action done = _m_dInitDoneDelegate;
        _m_dInitDoneDelegate = null;
        if (null != done) {
            done();
        }
    }

    public void saveData() {
        byte[] data = _makeData();
        PlayerPrefs.SetString(_saveKey, Convert.ToBase64String(data ?? new byte[0]));
        PlayerPrefs.Save();
    }
}
