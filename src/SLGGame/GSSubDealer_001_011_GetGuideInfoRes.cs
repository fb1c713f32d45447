/*
 * Finishes the login step that fetches tutorial progress. It sends two tracking events, hands the
 * tutorial info to TutorialMgr and calls LoginComplete, reporting a null message or listener along
 * the way.
 */
using GC2GS.p001_BasicOp;
using UnityEngine;
namespace SLGGame
{
    public class GSSubDealer_001_011_GetGuideInfoRes : WCGSubDealer<GC2GS_001_011_GetGuideInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_011_GetGuideInfoRes _msg)
        {
            // Both events are sent before the null check, so they go out even when the message is
            // null.
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD("", EWCGMivitoPHPEventIndex.GS_001_011_SUC, "", true, false);
            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD("", EWCGMivitoPHPEventIndex.TUTORIAL_INIT_DONE, "", true, false);
            if (_msg != null)
            {
                Singleton<TutorialMgr>.instance.SetTutorialInfo(_msg.getInfo());
            }
            else
            {
                Debug.LogError("GS_001_011 msg is null");
            }
            if (WCGGSClientListener.instance == null)
            {
                Debug.LogErrorFormat("异常情况:服务器返回GS_001_011后 WCGGSClientListener为Null", new object[0]);
                WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD("", EWCGMivitoPHPEventIndex.BEFORE_TUTORIAL_GSClient_ERROR, "", true, false);
            }
            // Reached on every path, including a null message or a null listener, so this handler
            // always ends by completing login.
            CYNOTOStageLogin.instance.LoginComplete();
        }
    }
}
