/*
 * Forwards the guild buy-item gift list query response, unread, to GuildMgr, which this file
 * reaches through the SLGGuildGiftMgr alias.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_070_QueryGuildBuyItemGiftListRes : WCGSubDealer<GC2GS_010_070_QueryGuildBuyItemGiftListRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_070_QueryGuildBuyItemGiftListRes _msg) {
			SLGGuildGiftMgr.instance.Recv_010_070_QueryGuildBuyItemGiftListRes(_msg);
		}
	}
}
