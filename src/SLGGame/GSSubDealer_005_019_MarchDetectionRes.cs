/*
 * Handles the scout reply. A null message or any non-OK result code is only logged, while OK
 * notifies the world map manager that the detection succeeded.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_019_MarchDetectionRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_019_MarchDetectionRes>
	{
        public GSSubDealer_005_019_MarchDetectionRes()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_019_MarchDetectionRes _msg)
        {
            // The null check comes first, so short-circuiting keeps getResultCode from being
            // called on a null message.
            if (_msg == null || _msg.getResultCode() != (int)GC2GS.MARCH_DETECTION_RESULT_CODE.OK)
            {
                Debug.Log("侦查玩家失败");
                return;
            }
            else
            {
                Singleton<WorldMapMgr>.instance.OnRecvMarchDetection();
                Debug.Log("侦查玩家成功");
            }
        }
    }

}
