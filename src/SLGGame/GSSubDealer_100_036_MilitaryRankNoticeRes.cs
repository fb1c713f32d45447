/*
 * Passes the military rank id from the notice to the character manager's SetExploit, with no null
 * or result-code check.
 */
namespace SLGGame
{
	public class GSSubDealer_100_036_MilitaryRankNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_036_MilitaryRankNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_036_MilitaryRankNoticeRes _msg)
		{
			Singleton<CharacterMgr>.instance.SetExploit( _msg.getMilitaryRankId() );
		}
	}
}
