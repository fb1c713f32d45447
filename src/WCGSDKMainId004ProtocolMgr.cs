/*
 * Forwards tracking events for ads, purchases and the tutorial. processAD and processPurchaseEvent
 * both end in reqADMivitoPHP, which posts the uid, numeric event index and extra info to
 * PostEventInApp. processAD also mirrors four specific events to AppsFlyerMgr, and it drops events
 * when the PHP AD switch in WCGPHPConfigMgr is off; purchase events bypass that switch.
 * processADForTutorial instead sends a spot message through WCGGSClientListener, stamped with a
 * client version string built once and cached. Each of the three process methods catches and logs
 * its own exceptions.
 */
using System;
using SLGGame;
using UnityEngine;

public class WCGSDKMainId004ProtocolMgr : LANRARIASingleton<WCGSDKMainId004ProtocolMgr> {
    long matchTotal;
    /// <summary>
    /// Cache for the version stamp. Once it is set, even to the "0_0_0_0" fallback, it is never
    /// rebuilt, because only an empty value triggers building.
    /// </summary>
    string clientVersion = string.Empty;
    public WCGSDKMainId004ProtocolMgr () {
        // Subscribes to the tutorial-completion message when the singleton instance is
        // constructed.
        SlgMsgSend.RegisterMsg(SlgMsgType.COMPLETE_ALL_TUTORIAL, _onSetTutorialDone);
    }
    
    public void clearAll() {
        matchTotal = 0;
    }

    /// <summary>
    /// 处理 AD 埋点事件
    /// </summary>
    /// <param name="_eventIndex">Event index.</param>
    /// <param name="_extraInfo">Extra info.</param>
    /// <param name="_isCallBack">If set to <c>true</c> is function call back.</param>
    public void processAD(string _uid, EWCGMivitoPHPEventIndex _eventIndex, string _extraInfo = "", bool _isCallBack = true, bool _isStartAD = false) {
        try
        {
            // These four indexes go to AppsFlyerMgr before the PHP switch is checked, so they are
            // mirrored even when PHP tracking is off.
            if (_eventIndex == EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_6 || _eventIndex == EWCGMivitoPHPEventIndex.LOGIN_ACCOUNTSERVER_SUC || _eventIndex == EWCGMivitoPHPEventIndex.TUTORIAL || _eventIndex == EWCGMivitoPHPEventIndex.TUTORIAL_END)
            {
                Singleton<AppsFlyerMgr>.instance.StepAnalysisSyncPHP(_eventIndex, _extraInfo);
            }
            // If reading the switch throws, the exception is swallowed and the event is still
            // posted; only an explicit false stops it.
            try
            {
                var isOpenPHPAD = LANRARIASingleton<WCGPHPConfigMgr>.instance.getIsOpenPHPAD();
                if (!isOpenPHPAD)
                {
                    return;
                }
            }
            catch (Exception)
            {
            }
            reqADMivitoPHP(_uid, (int)_eventIndex, _extraInfo, _isCallBack, _isStartAD);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("处理{0}埋点时发生异常 错误信息:{1}",_eventIndex,e.Message);
        }
    }

    public void processPurchaseEvent(string _uid, MivitoPurchaseEvent _eventIndex, string _extraInfo = "", bool _isCallBack = true, bool _isStartAD = false)
    {
        try
        {
            // Purchase events are not gated by getIsOpenPHPAD, so they are posted whatever that
            // switch says.
            reqADMivitoPHP(_uid, (int)_eventIndex, _extraInfo, _isCallBack, _isStartAD);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("处理{0}埋点时发生异常 错误信息:{1}", _eventIndex, e.Message);
        }
    }

    public void processADForTutorial(string _info)
    {
        try
        {
            if (!LANRARIASingleton<WCGPHPConfigMgr>.instance.getIsOpenPHPAD())
            {
                return;
            }
            // The stamp joins major, minor, revision and build with underscores, with build
            // combined with PlatAddBuildVersion. A missing version info or an exception while
            // building gives "0_0_0_0".
            if (string.IsNullOrEmpty(clientVersion))
            {
                var versionInfo = GarvaFen.ALSOGlobalSetting.Instance.ClientVersionInfo;
                if (versionInfo != null)
                {
                    try
                    {
                        clientVersion = StringUtil.StringBuild(versionInfo.majorVersion,
                            "_",
                            versionInfo.minorVersion,
                            "_",
                            versionInfo.revisionVersion,
                            "_",
                            versionInfo.buildVersion + GarvaFen.ALSOGlobalSetting.Instance.PlatAddBuildVersion
                            );
                    }
                    catch (Exception ex)
                    {
                        UnityEngine.Debug.LogErrorFormat("processADForTutorial clientVersion exception message:{0}", ex.Message);
                        clientVersion = "0_0_0_0";
                    }
                }
                else
                {
                    clientVersion = "0_0_0_0";
                }
            }
            // With no listener instance, the spot message is dropped without any log.
            if (WCGGSClientListener.instance != null)
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_013_013_SpotInfo.make_013_013_SpotInfo(clientVersion, _info, LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.channel));
            }
        }catch(Exception e)
        {
            UnityEngine.Debug.LogErrorFormat("processADForTutorial exception message:{0}", e.Message);
        }
    }

    void reqADMivitoPHP(string _uid, int _eventIndex, string _extraInfo = "", bool _isCallBack = true, bool _isStartAD = false) {
        try
        {
            // A failure to post is logged and absorbed here, so the callers' own catch blocks only
            // ever see failures from earlier steps.
            LANRARIASingleton<PostEventInApp>.instance.PostEvent(_uid,_eventIndex, _extraInfo);
        }
        catch (Exception e)
        {
            UnityEngine.Debug.LogErrorFormat("reqADMivitoPHP error {0}",e.Message);
        }
    }

    public void retADMivitoPHP(bool _suc) {
    }

    void _onSetTutorialDone(object _objs) {
    }

    void _onPlayerInfoChg(object _objs) {
    }
}
