/*
 * Handles a march acceleration notice by handing the team's new stage time, speed, remaining
 * seconds and stage position to the world map manager.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_013_NoticeMarchAccelerate : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_013_NoticeMarchAccelerate>
	{
        public GSSubDealer_005_013_NoticeMarchAccelerate()
        { 

        }

		// Role Function : 通知“行军表”加速成功

		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_013_NoticeMarchAccelerate _msg)
		{
            // Speed goes through the same MarchingSToC conversion as in the stage change handler,
            // so both handlers pass speed in the same converted form.
            Singleton<WorldMapMgr>.instance.OnRecvNoticeMarchAccelerate(_msg.getUid(), _msg.getTeamId(), _msg.getStageTime(), TransitionUtil.MarchingSToC(_msg.getSpeed()), _msg.getRemainSec(), _msg.getStagePosX(), _msg.getStagePosY());
        }
    }

}
