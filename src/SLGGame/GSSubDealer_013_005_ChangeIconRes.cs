/*
 * On a successful icon change reply, stores the returned icon id as CharacterMgr.HeadId and then
 * broadcasts RECHANGE_HEADICON_CALLBACK, so listeners read the new value. Null or failed replies
 * change nothing.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_005_ChangeIconRes : WCGSubDealer<GC2GS_013_005_ChangeIconRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_005_ChangeIconRes _msg)
        {
            if (null == _msg)
                return;

            if (_msg.getResultCode() == 0)
            {
                Singleton<CharacterMgr>.instance.HeadId = _msg.getIconId();
                SlgMsgSend.SendMsg(SlgMsgType.RECHANGE_HEADICON_CALLBACK);
            }
        }
    }
}
