namespace SLGGame
{
	public class GSSubDealer_100_045_LimitRankInfoNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_045_LimitRankInfoNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_045_LimitRankInfoNoticeRes _msg)
		{
			Singleton<CharacterMgr>.instance.SetExploitRankCount( _msg.getInfos());
		}
	}
}
