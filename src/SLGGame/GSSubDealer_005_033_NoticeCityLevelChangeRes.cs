/*
 * Sets a known world city's level from the notice and broadcasts UPDATE_WORLDCITY_CITYINFO with
 * the city id. Level changes for cities not in WorldCityDic are dropped.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_033_NoticeCityLevelChangeRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_033_NoticeCityLevelChangeRes>
	{
        public GSSubDealer_005_033_NoticeCityLevelChangeRes()
        {
            
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_033_NoticeCityLevelChangeRes _msg)
        {
            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(_msg.getCityId()))
            {
                var city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[_msg.getCityId()];

                // The level is overwritten directly without comparing it to the old value, so
                // repeated or lower levels are applied as sent.
                city.level = _msg.getLevel();

                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_CITYINFO, new SlgMsgInt(_msg.getCityId()));
            }

        }
    }
}
