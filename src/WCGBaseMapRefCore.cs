/*
 * Reference table core whose resource core, asset path and object name come from the constructor
 * and reach the base class through the overrides.
 */
using System;
using UnityEngine;
using GarvaFen;

public class WCGBaseMapRefCore<T> : _ATALBasicRefSetCore<T>, _IWCGInitRefObj where T : _IALBasicRefObj
{
    public WCGBaseMapRefCore(ALResourceCore _resCore,string _assetPath,string _objName)
    {
        _m_rcResCore = _resCore;
        _m_sAssetPath = _assetPath;
        _m_sObjName = _objName;
    }

    protected override ALResourceCore _resCore => _m_rcResCore;
    protected override string _assetPath => _m_sAssetPath;
    protected override string _objName => _m_sObjName;

    void _IWCGInitRefObj.init(Action _call, Action<Type> _onFail)
    {
        // Explicit interface members can't be called by name through this, so the call binds to
        // the inherited init and does not recurse.
        this.init(_call, _onFail);
    }



    private ALResourceCore _m_rcResCore;
    private string _m_sAssetPath;
    private string _m_sObjName;
}
