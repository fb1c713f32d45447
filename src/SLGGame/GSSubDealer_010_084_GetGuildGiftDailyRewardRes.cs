/*
 * Forwards the guild gift daily reward response, unread and with no result check, to GuildMgr
 * through the SLGGuildGiftMgr alias.
 */
using GC2GS.p010_GuildOp;
using SLGGuildGiftMgr = SLG.Guild.GuildMgr;
namespace SLGGame {
    public class GSSubDealer_010_084_GetGuildGiftDailyRewardRes : WCGSubDealer<GC2GS_010_084_GetGuildGiftDailyRewardRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_084_GetGuildGiftDailyRewardRes _msg)
        {
            SLGGuildGiftMgr.instance.Recv_010_084_GetGuildGiftDailyRewardRes(_msg);
        }
    }
}
