/*
 * Handles the reply to using free time on a forge. The success branch is empty, so nothing changes
 * on the client, and a nonzero result code is logged as an error.
 */
using GC2GS.p014_EquipOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_014_013_EquipForgeFreeTimeRes : WCGSubDealer<GC2GS_014_013_EquipForgeFreeTimeRes>
    {
        public GSSubDealer_014_013_EquipForgeFreeTimeRes()
            : base()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_014_013_EquipForgeFreeTimeRes _msg)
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
