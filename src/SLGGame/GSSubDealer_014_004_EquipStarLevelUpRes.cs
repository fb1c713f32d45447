/*
 * Handles the reply to raising an equipment star level. Result code 0 broadcasts
 * UPDATE_ARTIFACT_UPGRADE so listening windows can refresh, and any other code is logged as an
 * error with its value.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_004_EquipStarLevelUpRes : WCGSubDealer<GC2GS_014_004_EquipStarLevelUpRes>
    {
        public GSSubDealer_014_004_EquipStarLevelUpRes()
            : base()
        {
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_004_EquipStarLevelUpRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ARTIFACT_UPGRADE);
            }
            else
            {
                Debug.LogError("error code = " + _msg.getResultCode());
            }
        }
    }
}
