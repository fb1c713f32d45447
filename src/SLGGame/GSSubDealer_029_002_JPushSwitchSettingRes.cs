/*
 * Confirms a push switch setting change: a zero result code notifies SettingMgr through
 * RecSetPush, while any other code logs an error and makes no SettingMgr call.
 */
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_029_002_JPushSwitchSettingRes : WCGSubDealer<GC2GS.p029_JPushOp.GC2GS_029_002_JPushSwitchSettingRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p029_JPushOp.GC2GS_029_002_JPushSwitchSettingRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                Singleton<SettingMgr>.instance.RecSetPush();
            }
            else
            {
                Debug.LogError("GSSubDealer_029_002_JPushSwitchSettingRes 设置推动开关失败！");
            }
        }
    }
}
