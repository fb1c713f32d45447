/*
 * Hands the whole chapter task notice to the task manager's RecUpdateChapter, unchanged.
 */
namespace SLGGame
{
	public class GSSubDealer_100_039_ChapterTaskInfoNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_039_ChapterTaskInfoNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_039_ChapterTaskInfoNoticeRes _msg)
		{
			Singleton<TaskNewMgr>.instance.RecUpdateChapter (_msg);
		}
	}
}
