/*
 * Hands a successful reply about another player's city, as the whole message, to
 * OtherPlayerCityBuildingMgr.ShowOtherPlayerCityBuilding. A nonzero result code logs an error and
 * shows nothing.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_009_LookOverOtherCityRes : WCGSubDealer<GC2GS_013_009_LookOverOtherCityRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_009_LookOverOtherCityRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("获取其他玩家建筑物信息错误");
                return;
            }
            Singleton<OtherPlayerCityBuildingMgr>.instance.ShowOtherPlayerCityBuilding(_msg);
        }
    }
}
