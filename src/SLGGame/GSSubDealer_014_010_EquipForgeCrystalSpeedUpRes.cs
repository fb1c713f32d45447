/*
 * Handles the reply to speeding up a forge with crystals. The success branch is empty, so a zero
 * code triggers nothing here, while any other code is logged as an error.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_010_EquipForgeCrystalSpeedUpRes : WCGSubDealer<GC2GS_014_010_EquipForgeCrystalSpeedUpRes>
    {
        public GSSubDealer_014_010_EquipForgeCrystalSpeedUpRes()
            : base()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_010_EquipForgeCrystalSpeedUpRes _msg)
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
