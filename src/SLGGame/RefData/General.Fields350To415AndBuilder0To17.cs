namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

// * Purpose: General parameter table
public partial struct General : IFlatbufferObject
{
  // Name: 6070032
  // * Description: BM_Icon_Common, SpriteIndex<Atlas_ALL>
  public StructGuildFlag? BookMarksIconCommon { get { int o = __p.__offset(704); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6070038
  // * Description: BM_Icon_Friend, SpriteIndex<Atlas_ALL>
  public StructGuildFlag? BookMarksIconFriend { get { int o = __p.__offset(706); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6070044
  // * Description: BM_Icon_Enemy, SpriteIndex<Atlas_ALL>
  public StructGuildFlag? BookMarksIconEnemy { get { int o = __p.__offset(708); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6069360
  // * Description: DreamCityPresident_BestowReward, RewardID<Reward>
  public StructGuildFlag? DreamCityPresidentBestowReward(int j) { int o = __p.__offset(710); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int DreamCityPresidentBestowRewardLength { get { int o = __p.__offset(710); return o != 0 ? __p.__vector_len(o) : 0; } }
  // Name: 6070050
  // * Description: KingCityPresident_BestowReward, RewardID<Reward>
  public StructGuildFlag? KingCityPresidentBestowReward(int j) { int o = __p.__offset(712); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int KingCityPresidentBestowRewardLength { get { int o = __p.__offset(712); return o != 0 ? __p.__vector_len(o) : 0; } }
  // Name: 6069336
  // * Description: GoogleTranslateKey
  public string GoogleTranslateKey { get { int o = __p.__offset(714); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetGoogleTranslateKeyBytes() { return __p.__vector_as_span(714); }
#else
  public ArraySegment<byte>? GetGoogleTranslateKeyBytes() { return __p.__vector_as_arraysegment(714); }
#endif
  // Name: 6069373
  // * Description: MainCityFireTime, second
  public int MainCityFireTime { get { int o = __p.__offset(716); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6069379
  // * Description: FireExtinguishing_NeedDiamonds
  public int FireExtinguishingNeedDiamonds { get { int o = __p.__offset(718); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6069391
  // * Description: Origin_Voice, Origin_Voice<Global>
  public int OriginVoice { get { int o = __p.__offset(720); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6069420
  // * Description: Origin_Music, Origin_BGM<Global>
  public int OriginMusic { get { int o = __p.__offset(722); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6069439
  // * Description: BugSubmitSignKey
  public string BugSubmitSignKey { get { int o = __p.__offset(724); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBugSubmitSignKeyBytes() { return __p.__vector_as_span(724); }
#else
  public ArraySegment<byte>? GetBugSubmitSignKeyBytes() { return __p.__vector_as_arraysegment(724); }
#endif
  // Name: 6070385
  // * Description: UndetectableConditionLv, int
  public int UndetectableConditionLv { get { int o = __p.__offset(726); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6070420
  // Title: EnergyPriceList
  // * Description: Energy_price_Lst, int*
  public int EnergyPriceList(int j) { int o = __p.__offset(728); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int EnergyPriceListLength { get { int o = __p.__offset(728); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetEnergyPriceListBytes() { return __p.__vector_as_span(728); }
#else
  public ArraySegment<byte>? GetEnergyPriceListBytes() { return __p.__vector_as_arraysegment(728); }
#endif
  // Name: 6070538
  // * Description: WildMonsterBattleSFX, SFXId<SoundEffect>
  public StructGuildFlag? WildMonsterBattleSfx { get { int o = __p.__offset(730); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6071006
  // Title: BigMapMarchLineSpeed
  // * Description: BigMap_MarchLine_Speed, float*
  public int BigMapMarchLineSpeed(int j) { int o = __p.__offset(732); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int BigMapMarchLineSpeedLength { get { int o = __p.__offset(732); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBigMapMarchLineSpeedBytes() { return __p.__vector_as_span(732); }
#else
  public ArraySegment<byte>? GetBigMapMarchLineSpeedBytes() { return __p.__vector_as_arraysegment(732); }
#endif
  // Name: 6071105
  // * Description: ActivityBuildingPicture, SpriteIndex<Atlas_ALL>
  public StructGuildFlag? ActivityBuildingPicture { get { int o = __p.__offset(734); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6071116
  // * Description: ActivityResearchPicture, SpriteIndex<Atlas_ALL>
  public StructGuildFlag? ActivityResearchPicture { get { int o = __p.__offset(736); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6071127
  // * Description: ActivityAssemblyPicture, SpriteIndex<Atlas_ALL>
  public StructGuildFlag? ActivityTrainingPicture { get { int o = __p.__offset(738); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6071138
  // * Description: ActivityAid_ResearchPicture, SpriteIndex<Atlas_ALL>
  public StructGuildFlag? ActivityAppResearchPicture { get { int o = __p.__offset(740); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6071154
  // * Description: ActivityAdvanced_ResearchPicture, SpriteIndex<Atlas_ALL>
  public StructGuildFlag? ActivityAstResearchPicture { get { int o = __p.__offset(742); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6071278
  // * Description: BasicActivitie_rankingBasenumber, int
  public int BasicActivitieRankingBasenumber { get { int o = __p.__offset(744); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6071343
  // Title: OnlineRewardTime
  // * Description: OnlineReward_time, second*
  public int OnlineRewardTime(int j) { int o = __p.__offset(746); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int OnlineRewardTimeLength { get { int o = __p.__offset(746); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetOnlineRewardTimeBytes() { return __p.__vector_as_span(746); }
#else
  public ArraySegment<byte>? GetOnlineRewardTimeBytes() { return __p.__vector_as_arraysegment(746); }
#endif
  // Name: 6071370
  // Title: OnlineReward_NormalRewardID
  // * Description: OnlineReward_normal_rewardID, RewardID<Reward>*
  public int OnlineRewardNormalRewardID(int j) { int o = __p.__offset(748); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int OnlineRewardNormalRewardIDLength { get { int o = __p.__offset(748); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetOnlineRewardNormalRewardIDBytes() { return __p.__vector_as_span(748); }
#else
  public ArraySegment<byte>? GetOnlineRewardNormalRewardIDBytes() { return __p.__vector_as_arraysegment(748); }
#endif
  // Name: 6071400
  // * Description: EnergyFullPrice, int
  public int EnergyFullPrice { get { int o = __p.__offset(750); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6071538
  // * Description: ArenaVictoryReward, RewardID<Reward>
  public StructRewardItemlList? ArenaVictoryReward(int j) { int o = __p.__offset(752); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int ArenaVictoryRewardLength { get { int o = __p.__offset(752); return o != 0 ? __p.__vector_len(o) : 0; } }
  // Name: 6071561
  // * Description: ArenaFailReward, RewardID<Reward>
  public StructRewardItemlList? ArenaFailReward(int j) { int o = __p.__offset(754); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int ArenaFailRewardLength { get { int o = __p.__offset(754); return o != 0 ? __p.__vector_len(o) : 0; } }
  // Name: 6071599
  // Title: BuiltinVIPLevel
  // * Description: Built_in_VIP_level, int*
  public int BuiltinVIPlevel(int j) { int o = __p.__offset(756); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int BuiltinVIPlevelLength { get { int o = __p.__offset(756); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBuiltinVIPlevelBytes() { return __p.__vector_as_span(756); }
#else
  public ArraySegment<byte>? GetBuiltinVIPlevelBytes() { return __p.__vector_as_arraysegment(756); }
#endif
  // Name: 6071630
  // Title: BuiltinVIPLevelEXP
  // * Description: Built_in_VIP_level_EXP, int*
  public float BuiltinVIPlevelExp(int j) { int o = __p.__offset(758); return o != 0 ? __p.bb.GetFloat(__p.__vector(o) + j * 4) : (float)0; }
  public int BuiltinVIPlevelExpLength { get { int o = __p.__offset(758); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBuiltinVIPlevelExpBytes() { return __p.__vector_as_span(758); }
#else
  public ArraySegment<byte>? GetBuiltinVIPlevelExpBytes() { return __p.__vector_as_arraysegment(758); }
#endif
  // Name: 6072553
  // * Description: NormalAltarFreeTimes
  public int NormalAltarFreeTimes { get { int o = __p.__offset(760); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6072558
  // * Description: DispellingMistTime, second
  public int DispellingMistTime { get { int o = __p.__offset(762); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6072578
  // * Description: SettlementInterfaceTime
  public int SettlementInterfaceTime { get { int o = __p.__offset(764); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6073012
  // * Description: GuildGiftLimit
  public int GuildGiftLimit { get { int o = __p.__offset(766); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6073095
  // Title: SignVipExp
  // * Description: Sign_VIP_Exp, int*
  public int SignVipExp(int j) { int o = __p.__offset(768); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int SignVipExpLength { get { int o = __p.__offset(768); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetSignVipExpBytes() { return __p.__vector_as_span(768); }
#else
  public ArraySegment<byte>? GetSignVipExpBytes() { return __p.__vector_as_arraysegment(768); }
#endif
  // Name: 6073412
  // * Description: ItemFragmentWhite, SpriteIndex<Item>
  public StructGuildFlag? ItemFragmentWhite { get { int o = __p.__offset(770); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6073428
  // * Description: ItemFragmentGreen, SpriteIndex<Item>
  public StructGuildFlag? ItemFragmentGreen { get { int o = __p.__offset(772); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6073443
  // * Description: ItemFragmentBlue, SpriteIndex<Item>
  public StructGuildFlag? ItemFragmentBlue { get { int o = __p.__offset(774); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6073458
  // * Description: ItemFragmentPurple, SpriteIndex<Item>
  public StructGuildFlag? ItemFragmentPurple { get { int o = __p.__offset(776); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6073474
  // * Description: ItemFragmentOrange, SpriteIndex<Item>
  public StructGuildFlag? ItemFragmentOrange { get { int o = __p.__offset(778); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6073490
  // * Description: ItemFragmentRed, SpriteIndex<Item>
  public StructGuildFlag? ItemFragmentRed { get { int o = __p.__offset(780); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6073504
  // * Description: ItemFragmentGold, SpriteIndex<Item>
  public StructGuildFlag? ItemFragmentGold { get { int o = __p.__offset(782); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  // Name: 6074107
  // Title: MonthHero
  // * Description: Month_HeroID, int*
  public int MonthHeroNum(int j) { int o = __p.__offset(784); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int MonthHeroNumLength { get { int o = __p.__offset(784); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetMonthHeroNumBytes() { return __p.__vector_as_span(784); }
#else
  public ArraySegment<byte>? GetMonthHeroNumBytes() { return __p.__vector_as_arraysegment(784); }
#endif
  // Name: 6075524
  // * Description: ProsperityPerScienceList, int*
  public int ProsperityPerScienceList(int j) { int o = __p.__offset(786); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int ProsperityPerScienceListLength { get { int o = __p.__offset(786); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetProsperityPerScienceListBytes() { return __p.__vector_as_span(786); }
#else
  public ArraySegment<byte>? GetProsperityPerScienceListBytes() { return __p.__vector_as_arraysegment(786); }
#endif
  // Name: 6075552
  // * Description: ProsperityPerBuildList, int*
  public int ProsperityPerBuildList(int j) { int o = __p.__offset(788); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int ProsperityPerBuildListLength { get { int o = __p.__offset(788); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetProsperityPerBuildListBytes() { return __p.__vector_as_span(788); }
#else
  public ArraySegment<byte>? GetProsperityPerBuildListBytes() { return __p.__vector_as_arraysegment(788); }
#endif
  // Name: 6075576
  // Title: Adaptation
  // * Description: Adaptation_String*
  public string AdaptationList(int j) { int o = __p.__offset(790); return o != 0 ? __p.__string(__p.__vector(o) + j * 4) : null; }
  public int AdaptationListLength { get { int o = __p.__offset(790); return o != 0 ? __p.__vector_len(o) : 0; } }
  // Name: 6075596
  // * Description: Activity_OpenLevel, int
  public int ActivityOpenLevel { get { int o = __p.__offset(792); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6076210
  // * Description: OvertimeMarchConfirmTime
  public int OvertimeMarchConfirmTime { get { int o = __p.__offset(794); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6076689
  // Title: ActivityGiftDailyPackage
  public StructRewardItemlList? ActivityGiftDailypackage(int j) { int o = __p.__offset(796); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int ActivityGiftDailypackageLength { get { int o = __p.__offset(796); return o != 0 ? __p.__vector_len(o) : 0; } }
  // Name: 6076716
  // Title: ActivityCityOccupyBeginTime
  // * Description: Activity_CityOccupyBeginTime, int*
  public int ActivityCityOccupyBeginTime(int j) { int o = __p.__offset(798); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int ActivityCityOccupyBeginTimeLength { get { int o = __p.__offset(798); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetActivityCityOccupyBeginTimeBytes() { return __p.__vector_as_span(798); }
#else
  public ArraySegment<byte>? GetActivityCityOccupyBeginTimeBytes() { return __p.__vector_as_arraysegment(798); }
#endif
  // Name: 6076765
  // Title: ActivityCityOccupyendtime
  // * Description: Activity_CityOccupyendTime, int*
  public int ActivityCityOccupyendTime(int j) { int o = __p.__offset(800); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int ActivityCityOccupyendTimeLength { get { int o = __p.__offset(800); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetActivityCityOccupyendTimeBytes() { return __p.__vector_as_span(800); }
#else
  public ArraySegment<byte>? GetActivityCityOccupyendTimeBytes() { return __p.__vector_as_arraysegment(800); }
#endif
  // Name: 6078383
  // * Description: GoldMine_TeamsLimit, int
  public int GoldMineTeamsLimit { get { int o = __p.__offset(802); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6079102
  // * Description: InitialPreferArea, AreaID<initialpack>*
  public int InitialPreferArea(int j) { int o = __p.__offset(804); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int InitialPreferAreaLength { get { int o = __p.__offset(804); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetInitialPreferAreaBytes() { return __p.__vector_as_span(804); }
#else
  public ArraySegment<byte>? GetInitialPreferAreaBytes() { return __p.__vector_as_arraysegment(804); }
#endif
  // Name: 6079129
  // * Description: InitialAlternativeArea, AreaID<initialpack>*
  public int InitialAlternativeArea(int j) { int o = __p.__offset(806); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int InitialAlternativeAreaLength { get { int o = __p.__offset(806); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetInitialAlternativeAreaBytes() { return __p.__vector_as_span(806); }
#else
  public ArraySegment<byte>? GetInitialAlternativeAreaBytes() { return __p.__vector_as_arraysegment(806); }
#endif
  // Name: 6079764
  // * Description: GuildRecommend_Numbers
  public int GuildRecommendNumbers { get { int o = __p.__offset(808); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6079982
  // * Description: Battle_CheatAllowedBand
  public float BattleCheatAllowedBand { get { int o = __p.__offset(810); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  // Name: 6080025
  // * Description: GoldWeight_Ratio
  public int GoldWeightRatio { get { int o = __p.__offset(812); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6080038
  // * Description: CrystalWeight_Ratio
  public int CrystalWeightRatio { get { int o = __p.__offset(814); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6081123
  // * Description: Occupy_Hunt_marchSpeed
  public int OccupyHuntMarchSpeed { get { int o = __p.__offset(816); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6081610
  // * Description: Allies_Attacked_Notice
  public int AlliesAttackedNotice { get { int o = __p.__offset(818); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6081768
  // * Description: GuildRelease_RecruitInterval, HH<Time>:MM
  public int GuildReleaseRecruitInterval { get { int o = __p.__offset(820); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6082598
  // * Description: guildleader_auto_transfer_days, day
  public int GuildLeaderAutoTransferDays { get { int o = __p.__offset(822); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6083538
  // * Description: HuntMarchSpeedUp_byCity
  public float HuntMarchSpeedUpByCity { get { int o = __p.__offset(824); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  // Name: 6084761
  // * Description: Enemy_ArrivalUnder_TimeNo_Warning, ms
  public int EnemyArrivalUnderTimeNoWarning { get { int o = __p.__offset(826); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  // Name: 6084929
  // Title: InternalLoadingHero
  // * Description: Internal_LoadingHero, HeroID<hero>*
  public int InternalLoadingHero(int j) { int o = __p.__offset(828); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int InternalLoadingHeroLength { get { int o = __p.__offset(828); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetInternalLoadingHeroBytes() { return __p.__vector_as_span(828); }
#else
  public ArraySegment<byte>? GetInternalLoadingHeroBytes() { return __p.__vector_as_arraysegment(828); }
#endif
  // Name: 6084950
  // Title: InternalBattleHero
  // * Description: Internal_BattleHero, HeroID<hero>*
  public int InternalBattleHero(int j) { int o = __p.__offset(830); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int InternalBattleHeroLength { get { int o = __p.__offset(830); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetInternalBattleHeroBytes() { return __p.__vector_as_span(830); }
#else
  public ArraySegment<byte>? GetInternalBattleHeroBytes() { return __p.__vector_as_arraysegment(830); }
#endif
  // Name: 6085263
  // Title: CitySpecialScience
  // * * @Tip: SpetialScience
  // Description: City_SpecialScience, ScienceID<science_special>*
  public int CitySpecialScience(int j) { int o = __p.__offset(832); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int CitySpecialScienceLength { get { int o = __p.__offset(832); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetCitySpecialScienceBytes() { return __p.__vector_as_span(832); }
#else
  public ArraySegment<byte>? GetCitySpecialScienceBytes() { return __p.__vector_as_arraysegment(832); }
#endif
  // Name: 6085288
  // Title: VillageSpecialScience
  // * * @Tip: SpetialScience
  // Description: Village_SpecialScience, ScienceID<science_special>*
  public int VillageSpecialScience(int j) { int o = __p.__offset(834); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int VillageSpecialScienceLength { get { int o = __p.__offset(834); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetVillageSpecialScienceBytes() { return __p.__vector_as_span(834); }
#else
  public ArraySegment<byte>? GetVillageSpecialScienceBytes() { return __p.__vector_as_arraysegment(834); }
#endif

  public static void StartGeneral(FlatBufferBuilder builder) { builder.StartObject(416); }
  public static void AddDamageFactor(FlatBufferBuilder builder, VectorOffset damageFactorOffset) { builder.AddOffset(0, damageFactorOffset.Value, 0); }
  public static VectorOffset CreateDamageFactorVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartDamageFactorVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddArrayUnlockLevel(FlatBufferBuilder builder, VectorOffset arrayUnlockLevelOffset) { builder.AddOffset(1, arrayUnlockLevelOffset.Value, 0); }
  public static VectorOffset CreateArrayUnlockLevelVector(FlatBufferBuilder builder, sbyte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte(data[i]); return builder.EndVector(); }
  public static void StartArrayUnlockLevelVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddHeroUnlockLevel(FlatBufferBuilder builder, VectorOffset heroUnlockLevelOffset) { builder.AddOffset(2, heroUnlockLevelOffset.Value, 0); }
  public static VectorOffset CreateHeroUnlockLevelVector(FlatBufferBuilder builder, sbyte[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte(data[i]); return builder.EndVector(); }
  public static void StartHeroUnlockLevelVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddMinCritDamage(FlatBufferBuilder builder, int minCritDamage) { builder.AddInt(3, minCritDamage, 0); }
  public static void AddActorLvBuffId(FlatBufferBuilder builder, int actorLvBuffId) { builder.AddInt(4, actorLvBuffId, 0); }
  public static void AddMilitaryRankBuffId(FlatBufferBuilder builder, int militaryRankBuffId) { builder.AddInt(5, militaryRankBuffId, 0); }
  public static void AddPreOperationNum(FlatBufferBuilder builder, int preOperationNum) { builder.AddInt(6, preOperationNum, 0); }
  public static void AddMeleeDis(FlatBufferBuilder builder, int meleeDis) { builder.AddInt(7, meleeDis, 0); }
  public static void AddSurrenderShowTime(FlatBufferBuilder builder, int surrenderShowTime) { builder.AddInt(8, surrenderShowTime, 0); }
  public static void AddInjuryDodgeHeight(FlatBufferBuilder builder, int injuryDodgeHeight) { builder.AddInt(9, injuryDodgeHeight, 0); }
  public static void AddInjuryHeightDodgeChance(FlatBufferBuilder builder, int injuryHeightDodgeChance) { builder.AddInt(10, injuryHeightDodgeChance, 0); }
  public static void AddCanViewDeltaHeight(FlatBufferBuilder builder, int canViewDeltaHeight) { builder.AddInt(11, canViewDeltaHeight, 0); }
  public static void AddCanWalkDeltaHeight(FlatBufferBuilder builder, int canWalkDeltaHeight) { builder.AddInt(12, canWalkDeltaHeight, 0); }
  public static void AddWorldMapLoadRadius(FlatBufferBuilder builder, int worldMapLoadRadius) { builder.AddInt(13, worldMapLoadRadius, 0); }
  public static void AddMarchInitialSpeed(FlatBufferBuilder builder, float marchInitialSpeed) { builder.AddFloat(14, marchInitialSpeed, 0.0); }
  public static void AddBarrackCostTimeFix(FlatBufferBuilder builder, float barrackCostTimeFix) { builder.AddFloat(15, barrackCostTimeFix, 0.0); }
  public static void AddBarrackSpeedUpCostDOFix(FlatBufferBuilder builder, int barrackSpeedUpCostDOFix) { builder.AddInt(16, barrackSpeedUpCostDOFix, 0); }
  public static void AddBarracksRecruitResourceFix(FlatBufferBuilder builder, int barracksRecruitResourceFix) { builder.AddInt(17, barracksRecruitResourceFix, 0); }
}
}
