/*
 * Blocks chat for any notice type other than NOTBANNED and unblocks it only for NOTBANNED, through
 * the chat manager's SetBlock.
 */
namespace SLGGame
{
	public class GSSubDealer_100_051_BannedChatNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_051_BannedChatNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_051_BannedChatNoticeRes _msg)
		{
            Singleton<ChatMgr>.instance.SetBlock(_msg.getType()!= (int)BannedChatType.NOTBANNED);
        }
	}
}
