/*
 * Handles the reply to an automatic strengthen request. The result is checked only for failure: a
 * nonzero code goes to the error log, and success brings no client action in this handler.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_007_EquipAutoStrengthenRes : WCGSubDealer<GC2GS_014_007_EquipAutoStrengthenRes>
    {
        public GSSubDealer_014_007_EquipAutoStrengthenRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_007_EquipAutoStrengthenRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("error code = " + _msg.getResultCode());
            }
        }
    }
}
