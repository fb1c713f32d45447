/*
 * Stores the grid info reply for the grid the client last selected. The target city and grid come
 * from WorldMapCityMgr's curCityID and curGridID, not from the message, so both must be set before
 * the request is sent.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_026_GetCityGridInfoRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_026_GetCityGridInfoRes>
	{
        public GSSubDealer_005_026_GetCityGridInfoRes()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_026_GetCityGridInfoRes _msg)
        {
            // After looking up the current city, the grid is indexed with curGridID - 1, so grid 1
            // lands in gridInfoList[0].
            var city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[Singleton<WorldMapCityMgr>.instance.curCityID];

            //设置格子信息
            city.gridInfoList[Singleton<WorldMapCityMgr>.instance.curGridID - 1].SetData(city, _msg);

            if (Singleton<WorldMapMgr>.instance.protoReturnAction != null)
            {
                Singleton<WorldMapMgr>.instance.protoReturnAction();
                // The one-shot callback is cleared after it runs, so a later reply does not fire
                // it again.
                Singleton<WorldMapMgr>.instance.protoReturnAction = null;
            }

            // The broadcast comes after the data is stored and the callback has run, so listeners
            // see the updated grid.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_GRIDINFO, new SlgMsgGrid(Singleton<WorldMapCityMgr>.instance.curCityID, Singleton<WorldMapCityMgr>.instance.curGridID));
        }
   
    }

}
