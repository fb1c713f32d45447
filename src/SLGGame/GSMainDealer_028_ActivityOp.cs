/*
 * Builds the main-order dealer for order 28. It passes 28 and 24 to the
 * ALBasicProtocolMainOrderDealer base and registers twenty-four GSSubDealer_028 instances,
 * numbered 001 to 024 with no gaps, in ascending order. The calls have no conditions, so every
 * instance gets the same list. The second argument equals both the last sub number and the count
 * of registrations.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    public class GSMainDealer_028_ActivityOp : ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// The base constructor runs first with 28 and 24, so every regDealer call in the body acts
        /// on a base that already has those values.
        /// </summary>
        public GSMainDealer_028_ActivityOp() : base(28, 24)
        {
            regDealer(new GSSubDealer_028_001_ActivitySummaryInfoRes());
            regDealer(new GSSubDealer_028_002_ActicityInfernalInfoRes());
            regDealer(new GSSubDealer_028_003_ActicitySingleInfoRes());
            regDealer(new GSSubDealer_028_004_ActicitySummaryInfoAddRes());
            regDealer(new GSSubDealer_028_005_ActicitySummaryInfoDelRes());
            regDealer(new GSSubDealer_028_006_ActicityClickRes());
            regDealer(new GSSubDealer_028_007_ActicityHuntInfoRes());
            regDealer(new GSSubDealer_028_008_ActicityRankRes());
            regDealer(new GSSubDealer_028_009_ActicityCommomInfoRes());
            regDealer(new GSSubDealer_028_010_ActicityTaskProgressInfoRes());
            regDealer(new GSSubDealer_028_011_NoticeActicityOnlineAndLoginInfoRes());
            regDealer(new GSSubDealer_028_012_ActicityOnlineTotalRewardRes());
            regDealer(new GSSubDealer_028_013_ActicityDayLoginRewardRes());
            regDealer(new GSSubDealer_028_014_ActicityPanelInfoRes());
            regDealer(new GSSubDealer_028_015_ActivityAltarHeroRes());
            regDealer(new GSSubDealer_028_016_ActivityAltarInfoRes());
            regDealer(new GSSubDealer_028_017_ActicitySummaryInfoUpdateRes());
            regDealer(new GSSubDealer_028_018_ActicityFestivalExchangePanelInfoRes());
            regDealer(new GSSubDealer_028_019_ActicityFestivalExchangeItemRes());
            regDealer(new GSSubDealer_028_020_ActicityFestivalShopPanelInfoRes());
            regDealer(new GSSubDealer_028_021_ActicityFestivalShopBuyRes());
            regDealer(new GSSubDealer_028_022_ActivityAltarFetchRes());
            regDealer(new GSSubDealer_028_023_ActicityAltarScoreInfoRes());
            // 024 is the final registration and matches the second base argument.
            regDealer(new GSSubDealer_028_024_ActicityGuildRankRes());
        }
    }
}
