/*
 * Builds the main-order dealer for order 13. It passes 13 and 13 to the base and registers
 * thirteen GSSubDealer_013 instances, numbered 001 to 013, in order.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// 主堡繁荣度系统
    /// </summary>
    public class GSMainDealer_013_MainCity : ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// 13 is both the main order and the highest sub number (013).
        /// </summary>
        public GSMainDealer_013_MainCity() : base(13, 13)
        {
            // The run has no gaps, so the count of registered classes, 13, also equals both base
            // arguments. In every file here, the second argument is never below the highest
            // registered sub number.
            regDealer(new GSSubDealer_013_001_RestoreProsperityRes());
            regDealer(new GSSubDealer_013_002_PassiveEffectInfosRes());
            regDealer(new GSSubDealer_013_003_UpTalentRes());
            regDealer(new GSSubDealer_013_004_ResetTalentRes());
            regDealer(new GSSubDealer_013_005_ChangeIconRes());
            regDealer(new GSSubDealer_013_006_GarrisonWallRes());
            regDealer(new GSSubDealer_013_007_WithdrawGarrisonWallRes());
            regDealer(new GSSubDealer_013_008_StrengthScoreListRes());
            regDealer(new GSSubDealer_013_009_LookOverOtherCityRes());
            regDealer(new GSSubDealer_013_010_UserProsperityRes());
            regDealer(new GSSubDealer_013_011_UpdateAreaRes());
            regDealer(new GSSubDealer_013_012_FinishCastleFireRes());
            regDealer(new GSSubDealer_013_013_SpotInfoRes());
        }
    }
}
