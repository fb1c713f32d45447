/*
 * Forwards the one-key remove buy-item gift response, unread, to GuildMgr, which is reached here
 * through the SLGGuildGiftMgr alias name.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_074_RemoveGuildBuyItemGiftOneKeyRes : WCGSubDealer<GC2GS_010_074_RemoveGuildBuyItemGiftOneKeyRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_074_RemoveGuildBuyItemGiftOneKeyRes _msg) {
			SLGGuildGiftMgr.instance.Recv_010_074_RemoveGuildBuyItemGiftOneKeyRes(_msg);
		}
	}
}
