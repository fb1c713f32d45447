/*
 * Handles the setting change reply. A nonzero result code logs an error, and code 0 needs no
 * client action, so it does nothing.
 */
namespace SLGGame
{
    using GC2GS.p032_SettingOp;
    using UnityEngine;

    public class GSSubDealer_032_001_ChangeSettingRes : WCGSubDealer<GC2GS_032_001_ChangeSettingRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_032_001_ChangeSettingRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("GSSubDealer_032_001_ChangeSettingRes 设置保存到服务端失败");
            }
        }
    }
}
