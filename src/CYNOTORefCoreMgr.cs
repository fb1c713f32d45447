/*
 * Holds the login and pay platform reference tables in one singleton and loads them together. The
 * constructor queues both table cores; InitAllRefCore starts each load on a shared step counter,
 * and once every core reports done, InitGeneral caches the login platform list and the caller's
 * callback runs. A failed load reports an event, logs a localized error and shows a one-button
 * message. Lookups by ad source read the cached list, so they depend on loading having finished.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

public class CYNOTORefCoreMgr : WCGSingleton<CYNOTORefCoreMgr>
{
    public WCGBaseMapRefCore<WCGAppLoginPlatformRefObj> appLoginPlatformMap 
        = new WCGBaseMapRefCore<WCGAppLoginPlatformRefObj>(
            SLGGame.WCGPlatResCore.instance,
            WCGSOAppLoginPlatformRefSet.assetPath,
            WCGSOAppLoginPlatformRefSet.objName);

    public WCGBaseMapRefCore<WCGAppPayPlatformRefObj> appPayPlatformMap 
        = new WCGBaseMapRefCore<WCGAppPayPlatformRefObj>(
            SLGGame.WCGPlatResCore.instance,
            WCGSOAppPayPlatformRefSet.assetPath,
            WCGSOAppPayPlatformRefSet.objName);

    public CYNOTORefCoreMgr()
    {
        // The order of this list is the order in which InitAllRefCore starts the loads.
        _m_lLoadList.Add(appLoginPlatformMap);
        _m_lLoadList.Add(appPayPlatformMap);
    }

    public List<WCGAppLoginPlatformRefObj> appLoginPlatformRefList => _m_lAppLoginPlatformRefList;

    public void InitAllRefCore(Action _completeCall)
    {
        ALStepCounter counter = new ALStepCounter();
        int _iLen = _m_lLoadList.Count;

        // With nothing queued, no load would ever report done, so the callback fires at once.
        if(0 == _iLen)
        {
            _completeCall.Invoke();
            return;
        }

        counter.chgTotalStepCount(_iLen);
        // Both delegates wait on the same counter, and InitGeneral is registered ahead of the
        // caller's callback.
        counter.regAllDoneDelegate(InitGeneral);
        counter.regAllDoneDelegate(_completeCall);

        for (int i = 0; i < _iLen; i++)
        {
            // Each core advances the counter once on success; the failure handler never touches
            // the counter.
            _m_lLoadList[i].init(counter.addDoneStepCount, _onRefInitFail);
        }
    }

    protected void _onRefInitFail(Type _class)
    {
        WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(
            string.Empty,
            EWCGMivitoPHPEventIndex.PLAT_REFDATA_INIT_FAIL,
            string.Empty,
            true,
            false);
        string _sError = string.Empty;
        // A null type still yields a message, with "unkown" filling the placeholder.
        if (null == _class)
        {
            _sError = SLGGame.SLGLanguageSqlite.instance.getLanguage("Init Plat Res {0} Fail!", "unkown");
        }
        else
        {
            _sError = SLGGame.SLGLanguageSqlite.instance.getLanguage("Init Plat Res {0} Fail!", _class.ToString());
        }
        UnityEngine.Debug.LogError(_sError);

        SLGGame.CYNOTOMesMgr.instance.showOneBtnMes(
            _sError,
            SLGGame.SLGLanguageSqlite.instance.getLanguage("#Confirm"),
            null);

    }

    private void InitGeneral()
    {
        WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(
            string.Empty,
            EWCGMivitoPHPEventIndex.PLAT_REFDATA_INIT_DONE,
            string.Empty,
            true,
            false);
        // The list is read through the singleton instance, not through this object.
        _m_lAppLoginPlatformRefList = WCGSingleton<CYNOTORefCoreMgr>.instance.appLoginPlatformMap.getAllRefList();
    }

    /// <summary>
    /// Returns the first non-null row whose adfrom equals _adFrom by ordinal string comparison, or
    /// null when none matches. Call it only after InitAllRefCore has completed, because the list is
    /// assigned in InitGeneral.
    /// </summary>
    public WCGAppLoginPlatformRefObj getFirstAppLoginPlatformRefByAdFrom(string _adFrom)
    {
        WCGAppLoginPlatformRefObj _ref = null;
        for (int i = 0; i < _m_lAppLoginPlatformRefList.Count; i++)
        {
            _ref = _m_lAppLoginPlatformRefList[i];
            if (null == _ref)
            {
                continue;
            }
            if (_ref.adfrom == _adFrom)
            {
                return _ref;
            }
        }
        return null;
    }
    /// <summary>
    /// Null until InitGeneral runs, as is appLoginPlatformRefList.
    /// </summary>
    private List<WCGAppLoginPlatformRefObj> _m_lAppLoginPlatformRefList;
    private List<_IWCGInitRefObj> _m_lLoadList = new List<_IWCGInitRefObj>();
}
