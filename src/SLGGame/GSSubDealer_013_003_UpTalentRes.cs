/*
 * Applies a talent upgrade reply to LordModel. On success, type 1 sets IteriorNum and any other
 * type sets MilitaryNum to the returned count, and each returned talent is passed to
 * AddScienceItemInfo. UPGRADE_TALENT_CALLBACK is broadcast last, after the model is updated. Null
 * or failed replies are ignored.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_003_UpTalentRes : WCGSubDealer<GC2GS_013_003_UpTalentRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_003_UpTalentRes _msg)
        {
            if (null == _msg)
                return;

            if (_msg.getResultCode() == 0)
            {
                if (_msg.getType() == 1)
                    Singleton<LordModel>.instance.IteriorNum = _msg.getCount();
                else
                    Singleton<LordModel>.instance.MilitaryNum = _msg.getCount();
                for (int i = 0; i < _msg.getTalents().Count; i++)
                {
                    Singleton<LordModel>.instance.AddScienceItemInfo(_msg.getTalents()[i]);
                }

                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_TALENT_CALLBACK);
            }
        }
    }
}
