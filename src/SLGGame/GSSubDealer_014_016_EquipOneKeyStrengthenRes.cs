/*
 * Handles the reply to strengthening equipment with one key. It acts only on failure, by logging
 * the nonzero result code to the Unity error log; success needs no client step here.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_016_EquipOneKeyStrengthenRes : WCGSubDealer<GC2GS_014_016_EquipOneKeyStrengthenRes>
    {
        public GSSubDealer_014_016_EquipOneKeyStrengthenRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_016_EquipOneKeyStrengthenRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("一键强化装备失败，getResultCode = " + _msg.getResultCode());
            }
        }
    }
}
