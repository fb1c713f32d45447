using System;
using FlatBuffers;

namespace SLGGame.RefData {
/// <summary>
/// The one row of game-wide settings: the table head, the accessors of fields 0 to 102
/// (vtable slots 4 to 208), and the end of the builder. The other fields are in General.cs and the other General.*.cs files.
/// </summary>
public partial struct General : IFlatbufferObject {
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static General GetRootAsGeneral(ByteBuffer _bb) { return GetRootAsGeneral(_bb, new General()); }
  public static General GetRootAsGeneral(ByteBuffer _bb, General obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public General __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int DamageFactor(int j) { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int DamageFactorLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetDamageFactorBytes() { return __p.__vector_as_span(4); }
#else
  public ArraySegment<byte>? GetDamageFactorBytes() { return __p.__vector_as_arraysegment(4); }
#endif
  public sbyte ArrayUnlockLevel(int j) { int o = __p.__offset(6); return o != 0 ? (sbyte)__p.bb.GetSbyte(__p.__vector(o) + j * 1) : (sbyte)0; }
  public int ArrayUnlockLevelLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetArrayUnlockLevelBytes() { return __p.__vector_as_span(6); }
#else
  public ArraySegment<byte>? GetArrayUnlockLevelBytes() { return __p.__vector_as_arraysegment(6); }
#endif
  public sbyte HeroUnlockLevel(int j) { int o = __p.__offset(8); return o != 0 ? (sbyte)__p.bb.GetSbyte(__p.__vector(o) + j * 1) : (sbyte)0; }
  public int HeroUnlockLevelLength { get { int o = __p.__offset(8); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetHeroUnlockLevelBytes() { return __p.__vector_as_span(8); }
#else
  public ArraySegment<byte>? GetHeroUnlockLevelBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public int MinCritDamage { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int ActorLvBuffId { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int MilitaryRankBuffId { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int PreOperationNum { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int MeleeDis { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int SurrenderShowTime { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int InjuryDodgeHeight { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int InjuryHeightDodgeChance { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int CanViewDeltaHeight { get { int o = __p.__offset(26); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int CanWalkDeltaHeight { get { int o = __p.__offset(28); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int WorldMapLoadRadius { get { int o = __p.__offset(30); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public float MarchInitialSpeed { get { int o = __p.__offset(32); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float BarrackCostTimeFix { get { int o = __p.__offset(34); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public int BarrackSpeedUpCostDOFix { get { int o = __p.__offset(36); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int BarracksRecruitResourceFix { get { int o = __p.__offset(38); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public float HospitalCostTimeFix { get { int o = __p.__offset(40); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public int HospitalSpeedUpCostDOFix { get { int o = __p.__offset(42); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int WarTokenBundleUseLimit { get { int o = __p.__offset(44); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int EnergyBundleUseLimit { get { int o = __p.__offset(46); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int WarTokenRecoverInterval { get { int o = __p.__offset(48); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int EnergyRecoverInterval { get { int o = __p.__offset(50); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int HuntTokenRecoverInterval { get { int o = __p.__offset(52); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int WarTokenBaseItem { get { int o = __p.__offset(54); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int EnergyBaseItem { get { int o = __p.__offset(56); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GatherCostNum { get { int o = __p.__offset(58); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int NormalMonsterCostNum { get { int o = __p.__offset(60); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int EliteMonsterCostNum { get { int o = __p.__offset(62); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int AttackCityCostNum { get { int o = __p.__offset(64); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int DefenseCityCostNum { get { int o = __p.__offset(66); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int HelpDefenseCostNum { get { int o = __p.__offset(68); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int LookForCostNum { get { int o = __p.__offset(70); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public StructGuildFlag? GuildFlagFrame(int j) { int o = __p.__offset(72); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildFlagFrameLength { get { int o = __p.__offset(72); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructGuildFlag? GuildFlagColor(int j) { int o = __p.__offset(74); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildFlagColorLength { get { int o = __p.__offset(74); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructGuildFlag? GuildFlagIcon(int j) { int o = __p.__offset(76); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildFlagIconLength { get { int o = __p.__offset(76); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int GuildNameMin { get { int o = __p.__offset(78); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildNameMax { get { int o = __p.__offset(80); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildCodeMin { get { int o = __p.__offset(82); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildCodeMax { get { int o = __p.__offset(84); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildLanguageCount { get { int o = __p.__offset(86); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int HeroAttackType(int j) { int o = __p.__offset(88); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int HeroAttackTypeLength { get { int o = __p.__offset(88); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetHeroAttackTypeBytes() { return __p.__vector_as_span(88); }
#else
  public ArraySegment<byte>? GetHeroAttackTypeBytes() { return __p.__vector_as_arraysegment(88); }
#endif
  public StructGuildFlag? Dwarf { get { int o = __p.__offset(90); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Raider { get { int o = __p.__offset(92); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Wing { get { int o = __p.__offset(94); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Archer { get { int o = __p.__offset(96); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? Witch { get { int o = __p.__offset(98); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? MailIconSystem { get { int o = __p.__offset(100); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? MailIconPVP { get { int o = __p.__offset(102); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? MailIconPVE { get { int o = __p.__offset(104); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? MailIconLetter { get { int o = __p.__offset(106); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? MailIconSpy { get { int o = __p.__offset(108); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? MailIconGrain { get { int o = __p.__offset(110); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? MailIconWood { get { int o = __p.__offset(112); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? MailIconStone { get { int o = __p.__offset(114); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public StructGuildFlag? MailIconIron { get { int o = __p.__offset(116); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public int SpeedUpPercent { get { int o = __p.__offset(118); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildReNameCost { get { int o = __p.__offset(120); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildReCodeCost { get { int o = __p.__offset(122); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildReFlagCost { get { int o = __p.__offset(124); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int SystemMailLimit { get { int o = __p.__offset(126); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int WarReportMailLimit { get { int o = __p.__offset(128); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int LetterMailLimit { get { int o = __p.__offset(130); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int BookMarksLimit { get { int o = __p.__offset(132); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GarrisonLimit { get { int o = __p.__offset(134); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildHelpRewardLimit { get { int o = __p.__offset(136); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildHelpRewardOnce { get { int o = __p.__offset(138); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int LetterStoreLimit { get { int o = __p.__offset(140); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int PlayerStoreLimit { get { int o = __p.__offset(142); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int MailTitleLimit { get { int o = __p.__offset(144); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int MailCharacterLimit { get { int o = __p.__offset(146); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int MailRowLimit { get { int o = __p.__offset(148); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int ProsperityRestoreSpeed { get { int o = __p.__offset(150); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int ProsperityLimitList(int j) { int o = __p.__offset(152); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int ProsperityLimitListLength { get { int o = __p.__offset(152); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetProsperityLimitListBytes() { return __p.__vector_as_span(152); }
#else
  public ArraySegment<byte>? GetProsperityLimitListBytes() { return __p.__vector_as_arraysegment(152); }
#endif
  public int ProsperityLimitBonusList(int j) { int o = __p.__offset(154); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int ProsperityLimitBonusListLength { get { int o = __p.__offset(154); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetProsperityLimitBonusListBytes() { return __p.__vector_as_span(154); }
#else
  public ArraySegment<byte>? GetProsperityLimitBonusListBytes() { return __p.__vector_as_arraysegment(154); }
#endif
  public int HeroAngerMaxValue { get { int o = __p.__offset(156); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public float ProsperityCostFix { get { int o = __p.__offset(158); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public int ProsperityPerList(int j) { int o = __p.__offset(160); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int ProsperityPerListLength { get { int o = __p.__offset(160); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetProsperityPerListBytes() { return __p.__vector_as_span(160); }
#else
  public ArraySegment<byte>? GetProsperityPerListBytes() { return __p.__vector_as_arraysegment(160); }
#endif
  public int ProsperityPerPunishmentList(int j) { int o = __p.__offset(162); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int ProsperityPerPunishmentListLength { get { int o = __p.__offset(162); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetProsperityPerPunishmentListBytes() { return __p.__vector_as_span(162); }
#else
  public ArraySegment<byte>? GetProsperityPerPunishmentListBytes() { return __p.__vector_as_arraysegment(162); }
#endif
  public int BuffshopBattle(int j) { int o = __p.__offset(164); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int BuffshopBattleLength { get { int o = __p.__offset(164); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBuffshopBattleBytes() { return __p.__vector_as_span(164); }
#else
  public ArraySegment<byte>? GetBuffshopBattleBytes() { return __p.__vector_as_arraysegment(164); }
#endif
  public int BuffshopResource(int j) { int o = __p.__offset(166); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int BuffshopResourceLength { get { int o = __p.__offset(166); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetBuffshopResourceBytes() { return __p.__vector_as_span(166); }
#else
  public ArraySegment<byte>? GetBuffshopResourceBytes() { return __p.__vector_as_arraysegment(166); }
#endif
  public int OrdnanceUnlockLevel { get { int o = __p.__offset(168); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public StructCollegeScienceUnlockLevel? CollegeScienceUnlockLevel(int j) { int o = __p.__offset(170); return o != 0 ? (StructCollegeScienceUnlockLevel?)(new StructCollegeScienceUnlockLevel()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int CollegeScienceUnlockLevelLength { get { int o = __p.__offset(170); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int GuildMaxLevel { get { int o = __p.__offset(174); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int WorldChatLevel { get { int o = __p.__offset(176); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int WorldChatTime { get { int o = __p.__offset(178); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int BalckListLimit { get { int o = __p.__offset(180); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int ChatRowLimit { get { int o = __p.__offset(182); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public StructGuildFlag? EmojiIcon(int j) { int o = __p.__offset(184); return o != 0 ? (StructGuildFlag?)(new StructGuildFlag()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int EmojiIconLength { get { int o = __p.__offset(184); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int EmojiNum { get { int o = __p.__offset(186); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int HeroExpPram(int j) { int o = __p.__offset(188); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int HeroExpPramLength { get { int o = __p.__offset(188); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetHeroExpPramBytes() { return __p.__vector_as_span(188); }
#else
  public ArraySegment<byte>? GetHeroExpPramBytes() { return __p.__vector_as_arraysegment(188); }
#endif
  public int LevelGoldPram(int j) { int o = __p.__offset(190); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int LevelGoldPramLength { get { int o = __p.__offset(190); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetLevelGoldPramBytes() { return __p.__vector_as_span(190); }
#else
  public ArraySegment<byte>? GetLevelGoldPramBytes() { return __p.__vector_as_arraysegment(190); }
#endif
  public int HeroExpPram2(int j) { int o = __p.__offset(192); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int HeroExpPram2Length { get { int o = __p.__offset(192); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetHeroExpPram2Bytes() { return __p.__vector_as_span(192); }
#else
  public ArraySegment<byte>? GetHeroExpPram2Bytes() { return __p.__vector_as_arraysegment(192); }
#endif
  public int RefreshPrice(int j) { int o = __p.__offset(194); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int RefreshPriceLength { get { int o = __p.__offset(194); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetRefreshPriceBytes() { return __p.__vector_as_span(194); }
#else
  public ArraySegment<byte>? GetRefreshPriceBytes() { return __p.__vector_as_arraysegment(194); }
#endif
  public int MarchSpeedUp { get { int o = __p.__offset(196); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int CurrentMaxHeroLevel { get { int o = __p.__offset(198); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int CurrentMaxHeroStar { get { int o = __p.__offset(200); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int CurrentMaxHeroRank { get { int o = __p.__offset(202); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int StratocracySkillLimitByRank(int j) { int o = __p.__offset(204); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int StratocracySkillLimitByRankLength { get { int o = __p.__offset(204); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetStratocracySkillLimitByRankBytes() { return __p.__vector_as_span(204); }
#else
  public ArraySegment<byte>? GetStratocracySkillLimitByRankBytes() { return __p.__vector_as_arraysegment(204); }
#endif
  public float ForceDisplacementParameter { get { int o = __p.__offset(206); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float ForceIndexParameter { get { int o = __p.__offset(208); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }

  public static Offset<General> EndGeneral(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<General>(o);
  }
}
}
