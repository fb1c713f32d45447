/*
 * On the daily reset notice it requests the daily record list, resets level challenge counts,
 * broadcasts the daily reset message and resets the seven-day points, in that order, without
 * reading the message.
 */
namespace SLGGame
{
	public class GSSubDealer_100_035_NoticeDailyResetRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_035_NoticeDailyResetRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_035_NoticeDailyResetRes _msg)
		{
			Singleton<DailyRefreshMgr>.instance.Send_GCWriter_007_003_DailyReocrdList();
			Singleton<LevelMgr>.instance.ResetChallengeTimes();
			SlgMsgSend.SendMsg( SlgMsgType.UPDATE_DAILY_REFRESH_RESET, null );
			Singleton<RechargeGiftMgr>.instance.SevenDayReSetPoint();
		}
	}
}
