/*
 * Handles the reply to starting an equipment forge. On success it broadcasts UPDATE_ARTIFACT_FORGE
 * for listeners, and a nonzero result code is written to the error log.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_009_EquipForgeRes : WCGSubDealer<GC2GS_014_009_EquipForgeRes>
    {
        public GSSubDealer_014_009_EquipForgeRes()
            : base()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_009_EquipForgeRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ARTIFACT_FORGE);
            }
            else
            {
                Debug.LogError("错误结果：" + _msg.getResultCode());
            }
        }
    }
}
