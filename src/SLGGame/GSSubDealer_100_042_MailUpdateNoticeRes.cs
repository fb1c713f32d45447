namespace SLGGame
{
	public class GSSubDealer_100_042_MailUpdateNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_042_MailUpdateNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_042_MailUpdateNoticeRes _msg)
		{
			Singleton<MailMgr>.instance.GetMailNew ( _msg.getNewMailInfos (),_msg.getDelMailIds () );
		}
	}
}
