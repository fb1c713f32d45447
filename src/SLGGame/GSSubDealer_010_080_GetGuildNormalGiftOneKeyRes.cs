/*
 * Forwards the one-key get normal gift response, unread, to GuildMgr, which is reached here
 * through the SLGGuildGiftMgr alias.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_080_GetGuildNormalGiftOneKeyRes : WCGSubDealer<GC2GS_010_080_GetGuildNormalGiftOneKeyRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_080_GetGuildNormalGiftOneKeyRes _msg) {
			SLGGuildGiftMgr.instance.Recv_010_080_GetGuildNormalGiftOneKeyRes(_msg);
		}
	}
}
