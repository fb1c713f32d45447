/*
 * Passes the whole city-move march change notice to the world map manager's
 * OnRecvGetMarchMovingCity. This is a different call from the OnRecvSelfMarchMovingCity used by
 * the city move notice handler.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_034_NoticeCityMoveMarchChangeRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_034_NoticeCityMoveMarchChangeRes>
	{
        public GSSubDealer_005_034_NoticeCityMoveMarchChangeRes()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_034_NoticeCityMoveMarchChangeRes _msg)
        {
            Singleton<WorldMapMgr>.instance.OnRecvGetMarchMovingCity(_msg);
        }
    }

}
