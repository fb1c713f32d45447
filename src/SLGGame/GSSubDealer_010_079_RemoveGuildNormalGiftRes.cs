/*
 * Forwards the remove normal gift response, unread, to GuildMgr, which is reached here through the
 * SLGGuildGiftMgr alias name.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_079_RemoveGuildNormalGiftRes : WCGSubDealer<GC2GS_010_079_RemoveGuildNormalGiftRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_079_RemoveGuildNormalGiftRes _msg) {
            SLGGuildGiftMgr.instance.Recv_010_079_RemoveGuildNormalGiftRes(_msg);
		}
	}
}
