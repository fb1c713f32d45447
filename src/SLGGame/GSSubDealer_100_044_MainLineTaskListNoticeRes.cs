namespace SLGGame
{
	public class GSSubDealer_100_044_MainLineTaskListNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_044_MainLineTaskListNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_044_MainLineTaskListNoticeRes _msg)
		{
			Singleton<TaskNewMgr>.instance.Recv_100_044_MainLineTaskListNoticeRes (_msg);
		}
	}
}
