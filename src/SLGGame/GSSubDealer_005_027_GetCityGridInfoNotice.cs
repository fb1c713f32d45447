/*
 * Applies a pushed grid info update to a known world city and broadcasts it. Unlike the reply
 * handler, the city id and grid index come from the message. Updates for unknown cities or
 * out-of-range grids are dropped silently.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_027_GetCityGridInfoNotice : WCGSubDealer<GC2GS.p005_WorldCityOp .GC2GS_005_027_CityGridInfoNotice>
	{
        public GSSubDealer_005_027_GetCityGridInfoNotice()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_027_CityGridInfoNotice _msg)
        {
            if(Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(_msg.getCityId()))
            {
                var city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[_msg.getCityId()];

                // The grid index is 1-based: a list of 4 grids accepts index 4 and writes
                // gridInfoList[3], while index 5 is skipped.
                if(city.gridInfoList.Count >= _msg.getGridIndex())
                {
                    //设置格子信息
                    city.gridInfoList[_msg.getGridIndex() - 1].SetData(_msg);

                    SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, new SlgMsgGrid(_msg.getCityId(), _msg.getGridIndex()));
                }
            }

        }
    }

}
