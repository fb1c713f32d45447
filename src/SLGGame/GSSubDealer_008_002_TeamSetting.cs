/*
 * Logs when the team setting reply is null or not successful. A successful reply triggers nothing
 * further here. The null test comes first, so getResultCode is never called on null.
 */
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p008_TeamOp;
namespace SLGGame
{
    public class GSSubDealer_008_002_TeamSetting : WCGSubDealer<GC2GS_008_002_TeamSettingRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_008_002_TeamSettingRes _msg)
        {
            if (_msg == null || _msg.getResultCode() != (int)ProtoErrorCode.SUCCESS)
            {
                Debug.Log("GSSubDealer_008_002_TeamSetting失败");
                return;
            }
        }
    }
}
