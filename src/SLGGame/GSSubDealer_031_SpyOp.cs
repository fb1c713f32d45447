/*
 * Sends the spy replies and notices on to client state and UI. Info, target and spy list messages
 * go to InsightEyeMgr, and the position broadcast goes to WorldMapResource. The spy and speed-up
 * replies only show a tip. Unlike the handlers that treat result code 0 as success, these check
 * getCode against 1 and log an error for any other value.
 */
namespace SLGGame
{
    using ALBasicProtocolPack;
    using GC2GS.p031_SpyOp;
    using UnityEngine;

    public class GSSubDealer_031_001_SpyInfoRes : WCGSubDealer<GC2GS_031_001_SpyInfoRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_031_001_SpyInfoRes _msg)
        {
            // Passes the whole message rather than fields taken out of it.
            Singleton<InsightEyeMgr>.instance.RecSpyInfo(_msg);
        }
    }

    public class GSSubDealer_031_002_DoSpyRes : WCGSubDealer<GC2GS_031_002_DoSpyRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_031_002_DoSpyRes _msg)
        {
            // Code 1 means success here; any other value logs an error and shows no tip.
            if (_msg.getCode() != 1)
            {
                Debug.LogError("GSSubDealer_031_002_DoSpyRes 确认侦查时服务端报错！");
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("Scout_Success_SubTitle"));
            }
        }
    }

    public class GSSubDealer_031_003_SpiedInfoNotify : WCGSubDealer<GC2GS_031_003_SpiedInfoNotify>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_031_003_SpiedInfoNotify _msg)
        {
            // Passes only the spied info payload, not the message.
            Singleton<InsightEyeMgr>.instance.UpdateSpiedOnInfo(_msg.getSpiedInfo());
        }
    }

    public class GSSubDealer_031_004_SpeedUpSpyRes : WCGSubDealer<GC2GS_031_004_SpeedUpSpyRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_031_004_SpeedUpSpyRes _msg)
        {
            // Same rule as the spy reply: only code 1 shows the success tip.
            if (_msg.getCode() != 1)
            {
                Debug.LogError("GSSubDealer_031_004_SpeedUpSpyRes 加速侦查服务端报错！");
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("treasureforgingsuccess"));
            }
        }
    }

    public class GSSubDealer_031_005_SelectSpyTargetRes : WCGSubDealer<GC2GS_031_005_SelectSpyTargetRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_031_005_SelectSpyTargetRes _msg)
        {
            // On failure InsightEyeMgr receives nothing, and only the error is logged.
            if (_msg.getCode() != 1)
            {
                Debug.LogError("GSSubDealer_031_005_SelectSpyTargetRes 侦查请求失败！");
            }
            else
            {
                Singleton<InsightEyeMgr>.instance.RecSpyTarget(_msg);
            }
        }
    }

    public class GSSubDealer_031_006_SpyInfoNotify : WCGSubDealer<GC2GS_031_006_SpyInfoNotify>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_031_006_SpyInfoNotify _msg)
        {
            // Passes only the spy info list taken from the notice.
            Singleton<InsightEyeMgr>.instance.UpdateSpyOnInfo(_msg.getSpyInfoList());
        }
    }

    public class GSSubDealer_031_007_BeSpiedBroadcastNotify : WCGSubDealer<GC2GS_031_007_BeSpiedBroadcastNotify>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_031_007_BeSpiedBroadcastNotify _msg)
        {
            // Builds a Vector2 from the broadcast's x and y and refreshes the spied state at that
            // position with the flag from the message.
            Singleton<WorldMapResource>.instance.RefreshBeSpied(new Vector2(_msg.getX(), _msg.getY()), _msg.getBeSpied());
        }
    }
}
