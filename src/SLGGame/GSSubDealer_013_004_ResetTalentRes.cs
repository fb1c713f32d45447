/*
 * Applies a talent reset reply to LordModel. On success it first passes every returned talent to
 * AddScienceItemInfo, then stores the returned count in IteriorNum for type 1 or in MilitaryNum
 * for any other type. Each branch broadcasts its own callback after updating the model:
 * RESET_PLAYERECONOMICSSKILL_CALLBACK for type 1 and RESET_PLAYERESTRATEGYSKILL_CALLBACK
 * otherwise. Null or failed replies are ignored.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_004_ResetTalentRes : WCGSubDealer<GC2GS_013_004_ResetTalentRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_004_ResetTalentRes _msg)
        {
            if (null == _msg)
                return;
            if (_msg.getResultCode() == 0)
            {
                for (int i = 0; i < _msg.getTalents().Count; i++)
                {
                    Singleton<LordModel>.instance.AddScienceItemInfo(_msg.getTalents()[i]);
                }

                if (_msg.getType() == 1)
                {
                    Singleton<LordModel>.instance.IteriorNum = _msg.getCount();
                    SlgMsgSend.SendMsg(SlgMsgType.RESET_PLAYERECONOMICSSKILL_CALLBACK);
                }
                else
                {
                    Singleton<LordModel>.instance.MilitaryNum = _msg.getCount();
                    SlgMsgSend.SendMsg(SlgMsgType.RESET_PLAYERESTRATEGYSKILL_CALLBACK);
                }
            }
        }
    }
}
