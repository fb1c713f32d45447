/*
 * On success, wraps the returned prosperity, maximum prosperity and fight power into a
 * SlgMsgUserProsperity and broadcasts it as GET_PLAYER_PROSPERITY, storing nothing itself. A
 * nonzero result code only logs an error.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_010_UserProsperityRes : WCGSubDealer<GC2GS_013_010_UserProsperityRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_010_UserProsperityRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                SlgMsgSend.SendMsg(SlgMsgType.GET_PLAYER_PROSPERITY, new SlgMsgUserProsperity(_msg.getProsperity(), _msg.getMaxProsperity(), _msg.getFightPower()));
            }
            else
            {
                Debug.LogError("GSSubDealer_013_010_UserProsperityRes 获取玩家繁荣度错误！");
            }
        }
    }
}
