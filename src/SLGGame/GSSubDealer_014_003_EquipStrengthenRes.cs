/*
 * Handles the reply to a single equipment strengthen request. A nonzero result code is written to
 * the Unity error log, and a zero code leads to no client-side action here.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_003_EquipStrengthenRes : WCGSubDealer<GC2GS_014_003_EquipStrengthenRes>
    {
        public GSSubDealer_014_003_EquipStrengthenRes()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_003_EquipStrengthenRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("error code = " + _msg.getResultCode());
            }
        }
    }
}
