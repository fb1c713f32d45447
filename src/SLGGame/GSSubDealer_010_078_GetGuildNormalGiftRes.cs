/*
 * Forwards the get normal gift response, unread, to GuildMgr, which is reached here through the
 * SLGGuildGiftMgr alias name.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_078_GetGuildNormalGiftRes : WCGSubDealer<GC2GS_010_078_GetGuildNormalGiftRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_078_GetGuildNormalGiftRes _msg) {
			SLGGuildGiftMgr.instance.Recv_010_078_GetGuildNormalGiftRes(_msg);
		}
	}
}
