/*
 * Builds the main-order dealer for order 10, the longest list in these files. The constructor
 * passes 10 and 85 to ALBasicProtocolMainOrderDealer, then registers one instance of each
 * GSSubDealer_010 class listed, in ascending sub number. The calls have no conditions and each
 * class appears once, so every instance gets the same registrations. The 85 matches the last
 * registered number, 085. Only 67 classes are registered, because the numbering has gaps.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 公会系统
    /// </summary>
    public class GSMainDealer_010_GuildOp : ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// The base constructor runs first with 10 and 85, so all 67 regDealer calls below act on a
        /// base that is already set up. No dealer in these files registers a sub number above its
        /// second argument.
        /// </summary>
        public GSMainDealer_010_GuildOp() : base(10, 85)
        {
            // The first block, 001 to 026, has no gaps, so registration order there matches sub
            // number one for one.
            regDealer(new GSSubDealer_010_001_GuildCreateRes());
            regDealer(new GSSubDealer_010_002_GuildListRes());
            regDealer(new GSSubDealer_010_003_GuildMemberApplyRes());
            regDealer(new GSSubDealer_010_004_GuildMemberApplyListRes());
            regDealer(new GSSubDealer_010_005_GuildMemberCancelApplyRes());
            regDealer(new GSSubDealer_010_006_GuildMemberInvitationListRes());
            regDealer(new GSSubDealer_010_007_GuildMemberRefuseInvitationRes());
            regDealer(new GSSubDealer_010_008_GuildMemberJoinRes());
            regDealer(new GSSubDealer_010_009_GuildPresidentInviteRes());
            regDealer(new GSSubDealer_010_010_GuildMemberInfoListRes());
            regDealer(new GSSubDealer_010_011_GuildPresidentApplyListRes());
            regDealer(new GSSubDealer_010_012_GuildPresidentAgreeApplyRes());
            regDealer(new GSSubDealer_010_013_GuildPresidentRefuseApplyRes());
            regDealer(new GSSubDealer_010_014_GuildMemberLeaveRes());
            regDealer(new GSSubDealer_010_015_GuildInfoRes());
            regDealer(new GSSubDealer_010_016_GuildIApplyModeUpdateRes());
            regDealer(new GSSubDealer_010_017_GuildNameUpdateRes());
            regDealer(new GSSubDealer_010_018_GuildCodeUpdateRes());
            regDealer(new GSSubDealer_010_019_GuildFlagInfoUpdateRes());
            regDealer(new GSSubDealer_010_020_GuildExternalAnnouceUpdateRes());
            regDealer(new GSSubDealer_010_021_GuildInternalAnnouceUpdateRes());
            regDealer(new GSSubDealer_010_022_GuildJobUpdateRes());
            regDealer(new GSSubDealer_010_023_GuildLevelUpdateRes());
            regDealer(new GSSubDealer_010_024_GuildMemberInviteAddRes());
            regDealer(new GSSubDealer_010_025_GuildMemberAddRes());
            regDealer(new GSSubDealer_010_026_GuildLangUpdateRes());
            // 027 has no class here; the numbering resumes at 028.
            regDealer(new GSSubDealer_010_028_GuildPresidentApplyAddRes());
            regDealer(new GSSubDealer_010_029_GuildPresidentApplyDelRes());
            regDealer(new GSSubDealer_010_030_GuildPresidentOneKeyAgreeRes());
            regDealer(new GSSubDealer_010_031_GuildPresidentOneKeyRefuseRes());
            regDealer(new GSSubDealer_010_032_GuildPresidentKickRes());
            regDealer(new GSSubDealer_010_033_GuildHelpListRes());
            regDealer(new GSSubDealer_010_034_GuildHelpOtherRes());
            regDealer(new GSSubDealer_010_035_GuildOneKeyHelpRes());
            regDealer(new GSSubDealer_010_036_GuildHelpUpdateRes());
            regDealer(new GSSubDealer_010_037_GuildHelpDelRes());
            regDealer(new GSSubDealer_010_038_GuildRequestHelpRes());
            regDealer(new GSSubDealer_010_039_GuildMemberApplyRefusedRes());
            regDealer(new GSSubDealer_010_040_GuildInfoUpdateRes());
            regDealer(new GSSubDealer_010_041_GuildOwnCityListRes());
            regDealer(new GSSubDealer_010_042_GuildAbandonOwnCityRes());
            // 043 to 045 are absent, and 047, 050 and 052 are skipped in the lines that follow.
            regDealer(new GSSubDealer_010_046_GuildOwnCityAddRes());
            regDealer(new GSSubDealer_010_048_GuildOwnCityDelRes());
            regDealer(new GSSubDealer_010_049_GuildCityLevelUpRes());
            regDealer(new GSSubDealer_010_051_GuildProsperityUpdateRes());
            regDealer(new GSSubDealer_010_053_GuildCityScienceRes());
            regDealer(new GSSubDealer_010_054_GuildDonateRes());
            // The list jumps from 054 to 061, then skips 063 and 065 to 068 before running without
            // a break from 069 to 085.
            regDealer(new GSSubDealer_010_061_GuildGoalInfoRes());
            regDealer(new GSSubDealer_010_062_GuildGoalFetchRes());
            regDealer(new GSSubDealer_010_064_GuildAbandonCancelRes());
            regDealer(new GSSubDealer_010_069_GuildQueryInfoRes());
            // Two parallel runs follow, 070 to 075 and 077 to 082. Their class names differ only
            // in BuyItem versus Normal, and 076 sits between them.
            regDealer(new GSSubDealer_010_070_QueryGuildBuyItemGiftListRes());
            regDealer(new GSSubDealer_010_071_GetGuildBuyItemGiftRes());
            regDealer(new GSSubDealer_010_072_RemoveGuildBuyItemGiftRes());
            regDealer(new GSSubDealer_010_073_GetGuildBuyItemGiftOneKeyRes());
            regDealer(new GSSubDealer_010_074_RemoveGuildBuyItemGiftOneKeyRes());
            regDealer(new GSSubDealer_010_075_JudgeGuildBuyItemGiftRedPointRes());
            regDealer(new GSSubDealer_010_076_GuildPushRes());
            regDealer(new GSSubDealer_010_077_QueryGuildNormalGiftListRes());
            regDealer(new GSSubDealer_010_078_GetGuildNormalGiftRes());
            regDealer(new GSSubDealer_010_079_RemoveGuildNormalGiftRes());
            regDealer(new GSSubDealer_010_080_GetGuildNormalGiftOneKeyRes());
            regDealer(new GSSubDealer_010_081_RemoveGuildNormalGiftOneKeyRes());
            regDealer(new GSSubDealer_010_082_JudgeGuildNormalGiftRedPointRes());
            regDealer(new GSSubDealer_010_083_QueryGuildGiftInfoRes());
            regDealer(new GSSubDealer_010_084_GetGuildGiftDailyRewardRes());
            // This last registration, 085, matches the second base argument.
            regDealer(new GSSubDealer_010_085_GuildClickCityRedPointRes());
        }
    }
}
