/*
 * Handles the reply to cancelling a forge. Success broadcasts UPDATE_ARTIFACT_FORGE_END, the same
 * message sent when a forge success notice arrives, and failure logs the result code.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_012_EquipForgeCancelRes : WCGSubDealer<GC2GS_014_012_EquipForgeCancelRes>
    {
        public GSSubDealer_014_012_EquipForgeCancelRes()
            : base()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_012_EquipForgeCancelRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ARTIFACT_FORGE_END);
            }
            else
            {
                Debug.LogError("错误结果：" + _msg.getResultCode());
            }
        }
    }
}
