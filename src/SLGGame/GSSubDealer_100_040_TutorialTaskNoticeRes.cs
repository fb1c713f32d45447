/*
 * Refreshes the task manager's guide tasks from the notice's task infos, and then, in that order,
 * calls RefreshRecommonTask.
 */
using GC2GS.p100_NoticeOp;

namespace SLGGame
{
	public class GSSubDealer_100_040_TutorialTaskNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_040_TutorialTaskNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_040_TutorialTaskNoticeRes _msg)
		{
			Singleton<TaskNewMgr>.instance.RefreshGuideTask (_msg.getTaskInfos ());
			Singleton<TaskNewMgr>.instance.RefreshRecommonTask ();
		}
	}
}
