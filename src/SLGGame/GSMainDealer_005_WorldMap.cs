/*
 * Sets up the main-order dealer for order 5. The constructor passes 5 and 58 to the
 * ALBasicProtocolMainOrderDealer base constructor, then creates one instance of each
 * GSSubDealer_005 class listed and hands it to the inherited regDealer. No state is kept here
 * beyond what the base holds, and nothing runs after the constructor. The list is fixed and has no
 * conditions, so every instance ends up with the same set of registrations.
 */
using ALBasicProtocolPack;

namespace SLGGame
{
    /// <summary>
    /// Adds no fields or methods of its own; everything beyond the registration list comes from
    /// ALBasicProtocolMainOrderDealer.
    /// </summary>
    public class GSMainDealer_005_WorldMap : ALBasicProtocolMainOrderDealer
    {
        /// <summary>
        /// The second argument, 58, equals the highest sub number in the registered class names
        /// (058). The base constructor finishes before this body runs, so each regDealer call acts
        /// on a base that already has 5 and 58.
        /// </summary>
        public GSMainDealer_005_WorldMap() : base(5, 58)
        {
            // Registration follows ascending sub number, and numbers with no class are skipped.
            // After 003 the list goes straight to 008, and 022, 023, 031, 035 and 052 are also
            // absent.
            regDealer(new GSSubDealer_005_001_LoadWordCityRes());
            regDealer(new GSSubDealer_005_002_MoveMyCityRes());
            regDealer(new GSSubDealer_005_003_MarchCollectionRes());
            regDealer(new GSSubDealer_005_008_MarchCancleRes());
            regDealer(new GSSubDealer_005_009_MarchAccelerateRes());
            regDealer(new GSSubDealer_005_010_MarchMoveCityRandomRes());
            regDealer(new GSSubDealer_005_011_MarchMonster());
            // Classes with Notice or Notify in their names go through the same regDealer call as
            // the Res ones. They are placed by number among the others, not grouped together.
            regDealer(new GSSubDealer_005_012_NoticeMarchStageChange());
            regDealer(new GSSubDealer_005_013_NoticeMarchAccelerate());
            regDealer(new GSSubDealer_005_014_NoticeCityMove());
            regDealer(new GSSubDealer_005_015_NoticeNewMarch());
            regDealer(new GSSubDealer_005_016_NoticeMarchFightResult());
            regDealer(new GSSubDealer_005_017_MarchHitCastleRes());
            regDealer(new GSSubDealer_005_018_MarchGarrisonRes());
            regDealer(new GSSubDealer_005_019_MarchDetectionRes());
            regDealer(new GSSubDealer_005_020_NoticeMarchedFuture());
            regDealer(new GSSubDealer_005_021_ShieldStateChange());
            regDealer(new GSSubDealer_005_024_CityGridAttackRes());
            regDealer(new GSSubDealer_005_025_CityGridGarrisonRes());
            regDealer(new GSSubDealer_005_026_GetCityGridInfoRes());
            regDealer(new GSSubDealer_005_027_GetCityGridInfoNotice());
            regDealer(new GSSubDealer_005_028_GetCityRampartsNotice());
            regDealer(new GSSubDealer_005_029_GetCityStateNoticeRes());
            regDealer(new GSSubDealer_005_030_GetMyMarchListRes());
            regDealer(new GSSubDealer_005_032_NoticeResourceUpdateRes());
            regDealer(new GSSubDealer_005_033_NoticeCityLevelChangeRes());
            regDealer(new GSSubDealer_005_034_NoticeCityMoveMarchChangeRes());
            regDealer(new GSSubDealer_005_036_GetResouceInfoRes());
            regDealer(new GSSubDealer_005_037_GetCityInfoRes());
            regDealer(new GSSubDealer_005_038_GetMarchedFutureListRes());
            regDealer(new GSSubDealer_005_039_GetCityInfoListRes());
            regDealer(new GSSubDealer_005_040_GetCityFirstDamageRankRes());
            regDealer(new GSSubDealer_005_041_GetCityCommonInfoRes());
            regDealer(new GSSubDealer_005_042_WorldCityAwardInfoRes());
            regDealer(new GSSubDealer_005_043_WorldCityGiveAwardRes());
            regDealer(new GSSubDealer_005_044_GetCityVisitInfoRes());
            regDealer(new GSSubDealer_005_045_GetCityVisitListRes());
            regDealer(new GSSubDealer_005_046_MarchCityVisitRes());
            regDealer(new GSSubDealer_005_047_SimulationHitMonsterRes());
            regDealer(new GSSubDealer_005_048_SimulationCollectionRes());
            regDealer(new GSSubDealer_005_049_TaskCheckMonsterRes());
            regDealer(new GSSubDealer_005_050_CityGarrisonChangeNoticeRes());
            regDealer(new GSSubDealer_005_051_WorldMonsterRemainCountNoticeRes());
            regDealer(new GSSubDealer_005_053_GetCityHegemonyStateRes());
            regDealer(new GSSubDealer_005_054_GetArenaOpenGiftRes());
            regDealer(new GSSubDealer_005_055_GetWorldGoldMineInfoRes());
            regDealer(new GSSubDealer_005_056_GetWorldCityRecordRes());
            regDealer(new GSSubDealer_005_057_WorldGoldMineOwnerInfoNotify());
            regDealer(new GSSubDealer_005_058_WorldAreaOpenNotify());
        }
    }
}
