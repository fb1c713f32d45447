/*
 * Applies a city state notice to a known world city and broadcasts UPDATE_WORLDCITY_STATE with the
 * city id wrapped in SlgMsgInt. Cities missing from WorldCityDic are skipped.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_029_GetCityStateNoticeRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_029_CityStateNoticeRes>
	{
        public GSSubDealer_005_029_GetCityStateNoticeRes()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_029_CityStateNoticeRes _msg)
        {
            if(Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(_msg.getCityId()))
            {
                var city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[_msg.getCityId()];

                // The whole message is passed in, so which fields change is decided by
                // ChangeState.
                city.ChangeState(_msg);

                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_STATE, new SlgMsgInt(_msg.getCityId()));
            }

        }
    }
}
