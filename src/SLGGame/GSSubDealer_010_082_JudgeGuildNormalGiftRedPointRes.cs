/*
 * Forwards the normal gift red-point judgement response, unread, to GuildMgr, which is reached
 * here through the SLGGuildGiftMgr alias.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
	public class GSSubDealer_010_082_JudgeGuildNormalGiftRedPointRes : WCGSubDealer<GC2GS_010_082_JudgeGuildNormalGiftRedPointRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_082_JudgeGuildNormalGiftRedPointRes _msg) {
			SLGGuildGiftMgr.instance.Recv_010_082_JudgeGuildNormalGiftRedPointRes(_msg);
		}
	}
}
