namespace SLGGame
{
	public class GSSubDealer_100_046_TaskActivityValueNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_046_TaskActivityValueNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_046_TaskActivityValueNoticeRes _msg)
		{
			Singleton<TaskNewMgr>.instance.Recv_100_046_TaskActivityValueNoticeRes (_msg);
		}
	}
}
