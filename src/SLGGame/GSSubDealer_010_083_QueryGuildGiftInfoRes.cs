/*
 * Forwards the guild gift info query response, unread, to GuildMgr, which is reached here through
 * the SLGGuildGiftMgr alias.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_083_QueryGuildGiftInfoRes : WCGSubDealer<GC2GS_010_083_QueryGuildGiftInfoRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_083_QueryGuildGiftInfoRes _msg) {
			SLGGuildGiftMgr.instance.Recv_010_083_QueryGuildGiftInfoRes(_msg);
		}
	}
}
