/*
 * Holds one remark-info object per EWCGClientDataType, in an array indexed by the enum value and
 * sized by the enum's count. init creates the object on first use and has it request its data.
 * initData passes the received bytes to it, and getDataObj hands it out only after it reports
 * isInit. clear replaces the array, so every type starts over.
 */
using System;
using UnityEngine;
using GarvaFen;

public class WCGRemarkSysMgr : SLGGame.Singleton<WCGRemarkSysMgr> {
    private _AWCGRemarkInfo[] _m_arrRemarkInfoArr;

    public WCGRemarkSysMgr() {
        _m_arrRemarkInfoArr = new _AWCGRemarkInfo[ALCommon.getEnumCount(typeof(EWCGClientDataType))];
    }

    public void clear() {
        _m_arrRemarkInfoArr = new _AWCGRemarkInfo[ALCommon.getEnumCount(typeof(EWCGClientDataType))];
    }

    /// <summary>
    /// The done delegate is registered with the info and runs once, when its data arrives; for a
    /// type already initialised it runs at once.
    /// </summary>
    public void init(EWCGClientDataType _dataType, Action _initDoneDelegate) {
        // Any exception from creation, registration or the request is logged instead of reaching
        // the caller.
        try {
            _AWCGRemarkInfo _info = _getDataObj(_dataType);
            if (null != _info && _info.isInit) {
                if (null != _initDoneDelegate) {
                    _initDoneDelegate();
                }
                return;
            }
            if (null == _info) {
                _info = _createRemarkInfo(_dataType);
                _m_arrRemarkInfoArr[(int)_dataType] = _info;
            }
            _info.regDelegate(_initDoneDelegate);
            _info.sendRequest();
        }
        catch (Exception e) {
            Debug.LogErrorFormat("WCGRemarkSysMgr.init exception message:{0}", e.Message);
        }
    }

    public void initData(EWCGClientDataType _dataType, byte[] _data) {
        _AWCGRemarkInfo _info = _getDataObj(_dataType);
        // Data for a type that init has not created yet is dropped.
        if (null == _info) {
            return;
        }
        _info.initData(_data);
    }

    public _AWCGRemarkInfo getDataObj(EWCGClientDataType _dataType) {
        _AWCGRemarkInfo _info = _getDataObj(_dataType);
        if (null == _info || !_info.isInit) {
            return null;
        }
        return _info;
    }

    public SLGGame.OutCombatTutorialInfo getTutorialInfo() {
        _AWCGRemarkInfo _info = SLGGame.Singleton<WCGRemarkSysMgr>.instance.getDataObj(EWCGClientDataType.OUT_COMBAT_TUTORIAL);
        if (null == _info) {
            return null;
        }
        return _info as SLGGame.OutCombatTutorialInfo;
    }

    /// <summary>
    /// Only two data types have an info class here; every other type gets null.
    /// </summary>
    protected _AWCGRemarkInfo _createRemarkInfo(EWCGClientDataType _dataType) {
        if (_dataType == EWCGClientDataType.OUT_COMBAT_TUTORIAL) {
            return new SLGGame.OutCombatTutorialInfo();
        }
        if (_dataType == EWCGClientDataType.PVE_NEW_CHAPTER_LOCK_CLICK) {
            return new PVELockClickRemarkInfo();
        }
        return null;
    }

    protected _AWCGRemarkInfo _getDataObj(EWCGClientDataType _dataType) {
        return _m_arrRemarkInfoArr[(int)_dataType];
    }    
};
