/*
 * Forwards the buy-item gift red-point judgement response, unread, to GuildMgr, which is reached
 * here through the SLGGuildGiftMgr alias.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_075_JudgeGuildBuyItemGiftRedPointRes : WCGSubDealer<GC2GS_010_075_JudgeGuildBuyItemGiftRedPointRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_075_JudgeGuildBuyItemGiftRedPointRes _msg) {
			SLGGuildGiftMgr.instance.Recv_010_075_JudgeGuildBuyItemGiftRedPointRes(_msg);
		}
	}
}
