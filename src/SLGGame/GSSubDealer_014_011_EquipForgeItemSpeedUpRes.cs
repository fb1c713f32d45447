/*
 * Handles the reply to speeding up a forge with items. Success triggers nothing in this handler,
 * and any nonzero result code is written to the Unity error log.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_011_EquipForgeItemSpeedUpRes : WCGSubDealer<GC2GS_014_011_EquipForgeItemSpeedUpRes>
    {
        public GSSubDealer_014_011_EquipForgeItemSpeedUpRes()
            : base()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_011_EquipForgeItemSpeedUpRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
            }
            else
            {
                Debug.LogError("错误结果：" + _msg.getResultCode());
            }
        }
    }
}
