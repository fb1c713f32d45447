/*
 * Forwards the one-key remove normal gift response, unread, to GuildMgr, which is reached here
 * through the SLGGuildGiftMgr alias.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_081_RemoveGuildNormalGiftOneKeyRes : WCGSubDealer<GC2GS_010_081_RemoveGuildNormalGiftOneKeyRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_081_RemoveGuildNormalGiftOneKeyRes _msg) {
			SLGGuildGiftMgr.instance.Recv_010_081_RemoveGuildNormalGiftOneKeyRes(_msg);
		}
	}
}
