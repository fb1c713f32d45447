/*
 * Updates a known world city's wall durability from the remaining HP in the notice and broadcasts
 * the city id. Notices for cities not in WorldCityDic are ignored.
 */
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 改为非MonoBehaviour
    /// </summary>

    public class GSSubDealer_005_028_GetCityRampartsNotice : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_028_CityRampartsNotice>
    {
        public GSSubDealer_005_028_GetCityRampartsNotice()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_028_CityRampartsNotice _msg)
        {
            if(Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(_msg.getCityId()))
            {
                var city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[_msg.getCityId()];

                city.RefreshWallDurable(_msg.getRemainHp());

                // Unlike the other city notices, the payload here is the bare city id rather than
                // a wrapper message object.
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_WALLDURABLE, _msg.getCityId());
            }

        }
    }
}
