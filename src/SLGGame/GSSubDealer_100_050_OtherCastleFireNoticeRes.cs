/*
 * Hands the whole fire notice about another castle to the world map resource's RefreshBeFire.
 */
namespace SLGGame
{
	public class GSSubDealer_100_050_OtherCastleFireNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_050_OtherCastleFireNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_050_OtherCastleFireNoticeRes _msg)
		{
            Singleton<WorldMapResource>.instance.RefreshBeFire(_msg);
        }
	}
}
