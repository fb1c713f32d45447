/*
 * Handles a march stage change notice by forwarding the team's stage type, start time, stage
 * position and fight result to the world map manager, with the speed converted by
 * TransitionUtil.MarchingSToC first.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_012_NoticeMarchStageChange : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_012_NoticeMarchStageChange>
	{
        public GSSubDealer_005_012_NoticeMarchStageChange()
        {

        }

		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_012_NoticeMarchStageChange _msg)
		{
            // Only the speed is converted; every other field reaches the manager exactly as the
            // message holds it.
            Singleton<WorldMapMgr>.instance.OnRecvNoticeMarchStageChange(_msg.getUid(), _msg.getTeamId(), _msg.getStageType(), _msg.getStageStartTm(), TransitionUtil.MarchingSToC(_msg.getSpeed()), _msg.getStagePosX(), _msg.getStagePosY(), _msg.getFightResult());
        }
	}
	
}
