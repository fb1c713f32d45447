/*
 * Forwards the guild push response, unread, to GuildMgr, which is reached here through the
 * SLGGuildGiftMgr alias.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_076_GuildPushRes : WCGSubDealer<GC2GS_010_076_GuildPushRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_076_GuildPushRes _msg) {
			SLGGuildGiftMgr.instance.Recv_010_076_GuildPushRes(_msg);
		}
	}
}
