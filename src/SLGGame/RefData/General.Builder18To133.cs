/*
 * Writes the fields in slots 18 through 133 of a General table into a FlatBuffers builder. Scalar
 * adders store an int or float against a default of zero. Offset adders link a vector that was
 * already finished. Struct adders link a StructGuildFlag that was written inline just before the
 * call. The vectors must be built with their Create or Start helpers and closed with EndVector
 * before the caller's StartTable, since the builder allows no nesting; every Add call then runs
 * between that StartTable and the matching EndTable.
 */
namespace SLGGame.RefData
{
    
public partial struct General : FlatBuffers.IFlatbufferObject
{

  /// <summary>
  /// The first argument to AddFloat is the field's slot index, which picks this field's entry in
  /// the table's vtable, and a reader must use the same index. The third argument is the default.
  /// While the builder's ForceDefaults is off, a value equal to the default is not written at all,
  /// so the slot stays empty and a reader gets the default back. For example, 1.5f is stored in
  /// four bytes with a vtable entry pointing at it, while 0f costs no table bytes.
  /// </summary>
  public static void AddHospitalCostTimeFix(FlatBuffers.FlatBufferBuilder builder, float hospitalCostTimeFix) { builder.AddFloat(18, hospitalCostTimeFix, 0.0); }
  /// <summary>
  /// Int fields follow the same pattern: a zero argument writes nothing, so zero and an unset field
  /// look the same to a reader. Slot numbers in this part rise by one per field with no gaps, from
  /// 18 here to 133 at the end. The table must therefore have been started with StartTable given at
  /// least 134 fields, or these slot indexes run past the builder's vtable array.
  /// </summary>
  public static void AddHospitalSpeedUpCostDOFix(FlatBuffers.FlatBufferBuilder builder, int hospitalSpeedUpCostDOFix) { builder.AddInt(19, hospitalSpeedUpCostDOFix, 0); }
  public static void AddWarTokenBundleUseLimit(FlatBuffers.FlatBufferBuilder builder, int WarTokenBundleUseLimit) { builder.AddInt(20, WarTokenBundleUseLimit, 0); }
  public static void AddEnergyBundleUseLimit(FlatBuffers.FlatBufferBuilder builder, int EnergyBundleUseLimit) { builder.AddInt(21, EnergyBundleUseLimit, 0); }
  public static void AddWarTokenRecoverInterval(FlatBuffers.FlatBufferBuilder builder, int WarTokenRecoverInterval) { builder.AddInt(22, WarTokenRecoverInterval, 0); }
  public static void AddEnergyRecoverInterval(FlatBuffers.FlatBufferBuilder builder, int EnergyRecoverInterval) { builder.AddInt(23, EnergyRecoverInterval, 0); }
  public static void AddHuntTokenRecoverInterval(FlatBuffers.FlatBufferBuilder builder, int HuntTokenRecoverInterval) { builder.AddInt(24, HuntTokenRecoverInterval, 0); }
  public static void AddWarTokenBaseItem(FlatBuffers.FlatBufferBuilder builder, int WarTokenBaseItem) { builder.AddInt(25, WarTokenBaseItem, 0); }
  public static void AddEnergyBaseItem(FlatBuffers.FlatBufferBuilder builder, int EnergyBaseItem) { builder.AddInt(26, EnergyBaseItem, 0); }
  public static void AddGatherCostNum(FlatBuffers.FlatBufferBuilder builder, int gatherCostNum) { builder.AddInt(27, gatherCostNum, 0); }
  public static void AddNormalMonsterCostNum(FlatBuffers.FlatBufferBuilder builder, int normalMonsterCostNum) { builder.AddInt(28, normalMonsterCostNum, 0); }
  public static void AddEliteMonsterCostNum(FlatBuffers.FlatBufferBuilder builder, int eliteMonsterCostNum) { builder.AddInt(29, eliteMonsterCostNum, 0); }
  public static void AddAttackCityCostNum(FlatBuffers.FlatBufferBuilder builder, int attackCityCostNum) { builder.AddInt(30, attackCityCostNum, 0); }
  public static void AddDefenseCityCostNum(FlatBuffers.FlatBufferBuilder builder, int defenseCityCostNum) { builder.AddInt(31, defenseCityCostNum, 0); }
  public static void AddHelpDefenseCostNum(FlatBuffers.FlatBufferBuilder builder, int helpDefenseCostNum) { builder.AddInt(32, helpDefenseCostNum, 0); }
  public static void AddLookForCostNum(FlatBuffers.FlatBufferBuilder builder, int lookForCostNum) { builder.AddInt(33, lookForCostNum, 0); }
  /// <summary>
  /// Records the offset of an already finished vector in slot 34. AddOffset skips a zero offset, so
  /// a default VectorOffset leaves the field absent. The vector must be built before the table is
  /// started, because StartVector throws while a table is open.
  /// </summary>
  public static void AddGuildFlagFrame(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset guildFlagFrameOffset) { builder.AddOffset(34, guildFlagFrameOffset.Value, 0); }
  /// <summary>
  /// Opens a vector of numElems eight-byte elements aligned to four bytes. No Create helper exists
  /// for it, so the caller pushes each element itself, last element first since the builder grows
  /// from the end toward the front. The caller then calls EndVector to get the offset for
  /// AddGuildFlagFrame. With numElems 3, the builder grows and pads the buffer for 24 bytes of
  /// elements plus the four-byte length prefix. The same eight-byte layout is used by the vectors
  /// for slots 35, 36, 83, 84, 90 and 114.
  /// </summary>
  public static void StartGuildFlagFrameVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildFlagColor(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset guildFlagColorOffset) { builder.AddOffset(35, guildFlagColorOffset.Value, 0); }
  public static void StartGuildFlagColorVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildFlagIcon(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset guildFlagIconOffset) { builder.AddOffset(36, guildFlagIconOffset.Value, 0); }
  public static void StartGuildFlagIconVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  /// <summary>
  /// Slots 37 to 41 hold separate min and max ints. Nothing here checks that a min is at most its
  /// max, so the builder writes whatever pair it is given.
  /// </summary>
  public static void AddGuildNameMin(FlatBuffers.FlatBufferBuilder builder, int guildNameMin) { builder.AddInt(37, guildNameMin, 0); }
  public static void AddGuildNameMax(FlatBuffers.FlatBufferBuilder builder, int guildNameMax) { builder.AddInt(38, guildNameMax, 0); }
  public static void AddGuildCodeMin(FlatBuffers.FlatBufferBuilder builder, int guildCodeMin) { builder.AddInt(39, guildCodeMin, 0); }
  public static void AddGuildCodeMax(FlatBuffers.FlatBufferBuilder builder, int guildCodeMax) { builder.AddInt(40, guildCodeMax, 0); }
  public static void AddGuildLanguageCount(FlatBuffers.FlatBufferBuilder builder, int guildLanguageCount) { builder.AddInt(41, guildLanguageCount, 0); }
  public static void AddHeroAttackType(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset heroAttackTypeOffset) { builder.AddOffset(42, heroAttackTypeOffset.Value, 0); }
  /// <summary>
  /// Builds a whole int vector in one call. StartVector prepares room for data.Length four-byte
  /// items, then the loop pushes from the last element to the first, because each AddInt places its
  /// value in front of the previous one. For data {5, 7, 9} it pushes 9, 7, 5, which leaves the
  /// bytes in the order 5, 7, 9, so a reader sees the array unchanged. An empty array still yields
  /// a non-zero offset to a zero-length vector, so the field is stored rather than left absent.
  /// </summary>
  public static FlatBuffers.VectorOffset CreateHeroAttackTypeVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Serves callers that push ints themselves instead of using the Create helper. They must add
  /// exactly numElems values in reverse order and finish with EndVector. The length EndVector
  /// writes is the numElems given here, not the count actually pushed, so a mismatch produces a
  /// vector whose length disagrees with its data.
  /// </summary>
  public static void StartHeroAttackTypeVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Links a StructGuildFlag stored inline in the table rather than behind an offset. The struct
  /// must be written into the builder immediately before this call, while the table is open.
  /// AddStruct checks that the given offset equals the builder's current position and throws
  /// otherwise. A zero offset counts as the default and is skipped. Every adder from slot 43
  /// through 56 follows this rule.
  /// </summary>
  public static void AddDwarf(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> DwarfOffset) { builder.AddStruct(43, DwarfOffset.Value, 0); }
  public static void AddRaider(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> RaiderOffset) { builder.AddStruct(44, RaiderOffset.Value, 0); }
  public static void AddWing(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> WingOffset) { builder.AddStruct(45, WingOffset.Value, 0); }
  public static void AddArcher(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> ArcherOffset) { builder.AddStruct(46, ArcherOffset.Value, 0); }
  public static void AddWitch(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> WitchOffset) { builder.AddStruct(47, WitchOffset.Value, 0); }
  /// <summary>
  /// Each struct slot needs its own freshly written struct. An offset returned for one slot cannot
  /// be reused for a later one, because by then the builder's position has moved and the inline
  /// check fails.
  /// </summary>
  public static void AddMailIconSystem(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> MailIconSystemOffset) { builder.AddStruct(48, MailIconSystemOffset.Value, 0); }
  public static void AddMailIconPVP(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> MailIconPVPOffset) { builder.AddStruct(49, MailIconPVPOffset.Value, 0); }
  public static void AddMailIconPVE(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> MailIconPVEOffset) { builder.AddStruct(50, MailIconPVEOffset.Value, 0); }
  public static void AddMailIconLetter(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> MailIconLetterOffset) { builder.AddStruct(51, MailIconLetterOffset.Value, 0); }
  public static void AddMailIconSpy(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> MailIconSpyOffset) { builder.AddStruct(52, MailIconSpyOffset.Value, 0); }
  public static void AddMailIconGrain(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> MailIconGrainOffset) { builder.AddStruct(53, MailIconGrainOffset.Value, 0); }
  public static void AddMailIconWood(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> MailIconWoodOffset) { builder.AddStruct(54, MailIconWoodOffset.Value, 0); }
  public static void AddMailIconStone(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> MailIconStoneOffset) { builder.AddStruct(55, MailIconStoneOffset.Value, 0); }
  public static void AddMailIconIron(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.StructGuildFlag> MailIconIronOffset) { builder.AddStruct(56, MailIconIronOffset.Value, 0); }
  public static void AddSpeedUpPercent(FlatBuffers.FlatBufferBuilder builder, int speedUpPercent) { builder.AddInt(57, speedUpPercent, 0); }
  public static void AddGuildReNameCost(FlatBuffers.FlatBufferBuilder builder, int guildReNameCost) { builder.AddInt(58, guildReNameCost, 0); }
  public static void AddGuildReCodeCost(FlatBuffers.FlatBufferBuilder builder, int guildReCodeCost) { builder.AddInt(59, guildReCodeCost, 0); }
  public static void AddGuildReFlagCost(FlatBuffers.FlatBufferBuilder builder, int guildReFlagCost) { builder.AddInt(60, guildReFlagCost, 0); }
  public static void AddSystemMailLimit(FlatBuffers.FlatBufferBuilder builder, int systemMailLimit) { builder.AddInt(61, systemMailLimit, 0); }
  public static void AddWarReportMailLimit(FlatBuffers.FlatBufferBuilder builder, int warReportMailLimit) { builder.AddInt(62, warReportMailLimit, 0); }
  public static void AddLetterMailLimit(FlatBuffers.FlatBufferBuilder builder, int letterMailLimit) { builder.AddInt(63, letterMailLimit, 0); }
  public static void AddBookMarksLimit(FlatBuffers.FlatBufferBuilder builder, int bookMarksLimit) { builder.AddInt(64, bookMarksLimit, 0); }
  public static void AddGarrisonLimit(FlatBuffers.FlatBufferBuilder builder, int garrisonLimit) { builder.AddInt(65, garrisonLimit, 0); }
  public static void AddGuildHelpRewardLimit(FlatBuffers.FlatBufferBuilder builder, int guildHelpRewardLimit) { builder.AddInt(66, guildHelpRewardLimit, 0); }
  public static void AddGuildHelpRewardOnce(FlatBuffers.FlatBufferBuilder builder, int guildHelpRewardOnce) { builder.AddInt(67, guildHelpRewardOnce, 0); }
  public static void AddLetterStoreLimit(FlatBuffers.FlatBufferBuilder builder, int letterStoreLimit) { builder.AddInt(68, letterStoreLimit, 0); }
  public static void AddPlayerStoreLimit(FlatBuffers.FlatBufferBuilder builder, int playerStoreLimit) { builder.AddInt(69, playerStoreLimit, 0); }
  public static void AddMailTitleLimit(FlatBuffers.FlatBufferBuilder builder, int mailTitleLimit) { builder.AddInt(70, mailTitleLimit, 0); }
  public static void AddMailCharacterLimit(FlatBuffers.FlatBufferBuilder builder, int mailCharacterLimit) { builder.AddInt(71, mailCharacterLimit, 0); }
  public static void AddMailRowLimit(FlatBuffers.FlatBufferBuilder builder, int mailRowLimit) { builder.AddInt(72, mailRowLimit, 0); }
  public static void AddProsperityRestoreSpeed(FlatBuffers.FlatBufferBuilder builder, int prosperityRestoreSpeed) { builder.AddInt(73, prosperityRestoreSpeed, 0); }
  public static void AddProsperityLimitList(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset prosperityLimitListOffset) { builder.AddOffset(74, prosperityLimitListOffset.Value, 0); }
  /// <summary>
  /// Uses the same reverse-push construction as the vector for slot 42. This list and the one for
  /// slot 75 are separate arrays, and nothing here checks that they have the same length.
  /// </summary>
  public static FlatBuffers.VectorOffset CreateProsperityLimitListVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartProsperityLimitListVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddProsperityLimitBonusList(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset prosperityLimitBonusListOffset) { builder.AddOffset(75, prosperityLimitBonusListOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateProsperityLimitBonusListVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartProsperityLimitBonusListVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddHeroAngerMaxValue(FlatBuffers.FlatBufferBuilder builder, int heroAngerMaxValue) { builder.AddInt(76, heroAngerMaxValue, 0); }
  /// <summary>
  /// Like the other float slots, this one defaults to 0.0. Negative zero compares equal to 0.0, so
  /// -0f is also dropped and reads back as the default.
  /// </summary>
  public static void AddProsperityCostFix(FlatBuffers.FlatBufferBuilder builder, float prosperityCostFix) { builder.AddFloat(77, prosperityCostFix, 0.0); }
  public static void AddProsperityPerList(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset prosperityPerListOffset) { builder.AddOffset(78, prosperityPerListOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateProsperityPerListVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartProsperityPerListVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddProsperityPerPunishmentList(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset prosperityPerPunishmentListOffset) { builder.AddOffset(79, prosperityPerPunishmentListOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateProsperityPerPunishmentListVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartProsperityPerPunishmentListVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddBuffshopBattle(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset buffshopBattleOffset) { builder.AddOffset(80, buffshopBattleOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateBuffshopBattleVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartBuffshopBattleVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddBuffshopResource(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset buffshopResourceOffset) { builder.AddOffset(81, buffshopResourceOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateBuffshopResourceVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartBuffshopResourceVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddOrdnanceUnlockLevel(FlatBuffers.FlatBufferBuilder builder, int ordnanceUnlockLevel) { builder.AddInt(82, ordnanceUnlockLevel, 0); }
  public static void AddCollegeScienceUnlockLevel(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset collegeScienceUnlockLevelOffset) { builder.AddOffset(83, collegeScienceUnlockLevelOffset.Value, 0); }
  /// <summary>
  /// Element size 8 with no Create helper, like the vector for slot 34. The offset from EndVector
  /// goes to AddCollegeScienceUnlockLevel in slot 83.
  /// </summary>
  public static void StartCollegeScienceUnlockLevelVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddCityTypeProtectTime(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset cityTypeProtectTimeOffset) { builder.AddOffset(84, cityTypeProtectTimeOffset.Value, 0); }
  public static void StartCityTypeProtectTimeVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildMaxLevel(FlatBuffers.FlatBufferBuilder builder, int guildMaxLevel) { builder.AddInt(85, guildMaxLevel, 0); }
  public static void AddWorldChatLevel(FlatBuffers.FlatBufferBuilder builder, int worldChatLevel) { builder.AddInt(86, worldChatLevel, 0); }
  public static void AddWorldChatTime(FlatBuffers.FlatBufferBuilder builder, int worldChatTime) { builder.AddInt(87, worldChatTime, 0); }
  public static void AddBalckListLimit(FlatBuffers.FlatBufferBuilder builder, int balckListLimit) { builder.AddInt(88, balckListLimit, 0); }
  public static void AddChatRowLimit(FlatBuffers.FlatBufferBuilder builder, int chatRowLimit) { builder.AddInt(89, chatRowLimit, 0); }
  /// <summary>
  /// Slot 90 links the vector opened by StartEmojiIconVector below. Slot 91 is a separate int, and
  /// the builder does not check it against that vector's length.
  /// </summary>
  public static void AddEmojiIcon(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset emojiIconOffset) { builder.AddOffset(90, emojiIconOffset.Value, 0); }
  public static void StartEmojiIconVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddEmojiNum(FlatBuffers.FlatBufferBuilder builder, int emojiNum) { builder.AddInt(91, emojiNum, 0); }
  public static void AddHeroExpPram(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset heroExpPramOffset) { builder.AddOffset(92, heroExpPramOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateHeroExpPramVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartHeroExpPramVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddLevelGoldPram(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset levelGoldPramOffset) { builder.AddOffset(93, levelGoldPramOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateLevelGoldPramVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartLevelGoldPramVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddHeroExpPram2(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset heroExpPram2Offset) { builder.AddOffset(94, heroExpPram2Offset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateHeroExpPram2Vector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartHeroExpPram2Vector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slots 92 through 95 each take an offset from their own Create call or Start/EndVector pair.
  /// One vector offset may also be passed to more than one Add method, because an offset only
  /// points into the buffer, so two fields can share identical data without copying it.
  /// </summary>
  public static void AddRefreshPrice(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset refreshPriceOffset) { builder.AddOffset(95, refreshPriceOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateRefreshPriceVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartRefreshPriceVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddMarchSpeedUp(FlatBuffers.FlatBufferBuilder builder, int marchSpeedUp) { builder.AddInt(96, marchSpeedUp, 0); }
  public static void AddCurrentMaxHeroLevel(FlatBuffers.FlatBufferBuilder builder, int currentMaxHeroLevel) { builder.AddInt(97, currentMaxHeroLevel, 0); }
  public static void AddCurrentMaxHeroStar(FlatBuffers.FlatBufferBuilder builder, int currentMaxHeroStar) { builder.AddInt(98, currentMaxHeroStar, 0); }
  public static void AddCurrentMaxHeroRank(FlatBuffers.FlatBufferBuilder builder, int currentMaxHeroRank) { builder.AddInt(99, currentMaxHeroRank, 0); }
  public static void AddStratocracySkillLimitByRank(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset stratocracySkillLimitByRankOffset) { builder.AddOffset(100, stratocracySkillLimitByRankOffset.Value, 0); }
  /// <summary>
  /// Elements keep the array's order, so index i of data is index i when read back. The reverse
  /// loop changes only the order of the pushes, not the resulting layout.
  /// </summary>
  public static FlatBuffers.VectorOffset CreateStratocracySkillLimitByRankVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartStratocracySkillLimitByRankVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Floats in slots 101 to 113 store single-precision values. NaN never compares equal to 0.0, so
  /// a NaN argument is always written.
  /// </summary>
  public static void AddForceDisplacementParameter(FlatBuffers.FlatBufferBuilder builder, float forceDisplacementParameter) { builder.AddFloat(101, forceDisplacementParameter, 0.0); }
  public static void AddForceIndexParameter(FlatBuffers.FlatBufferBuilder builder, float forceIndexParameter) { builder.AddFloat(102, forceIndexParameter, 0.0); }
  public static void AddForceSlopeParameter(FlatBuffers.FlatBufferBuilder builder, float forceSlopeParameter) { builder.AddFloat(103, forceSlopeParameter, 0.0); }
  public static void AddAttackCorrectionParameter(FlatBuffers.FlatBufferBuilder builder, float attackCorrectionParameter) { builder.AddFloat(104, attackCorrectionParameter, 0.0); }
  public static void AddDefenceCorrectionParameter(FlatBuffers.FlatBufferBuilder builder, float defenceCorrectionParameter) { builder.AddFloat(105, defenceCorrectionParameter, 0.0); }
  public static void AddDamageCorrectionParameter(FlatBuffers.FlatBufferBuilder builder, float damageCorrectionParameter) { builder.AddFloat(106, damageCorrectionParameter, 0.0); }
  public static void AddIntellectDamageAdditionCoefficient(FlatBuffers.FlatBufferBuilder builder, float intellectDamageAdditionCoefficient) { builder.AddFloat(107, intellectDamageAdditionCoefficient, 0.0); }
  public static void AddStrengthDamageAdditionCoefficient(FlatBuffers.FlatBufferBuilder builder, float strengthDamageAdditionCoefficient) { builder.AddFloat(108, strengthDamageAdditionCoefficient, 0.0); }
  public static void AddPhysiqueDamageAdditionCoefficient(FlatBuffers.FlatBufferBuilder builder, float physiqueDamageAdditionCoefficient) { builder.AddFloat(109, physiqueDamageAdditionCoefficient, 0.0); }
  public static void AddIntellectDamageReductionCoefficient(FlatBuffers.FlatBufferBuilder builder, float intellectDamageReductionCoefficient) { builder.AddFloat(110, intellectDamageReductionCoefficient, 0.0); }
  public static void AddStrengthDamageReductionCoefficient(FlatBuffers.FlatBufferBuilder builder, float strengthDamageReductionCoefficient) { builder.AddFloat(111, strengthDamageReductionCoefficient, 0.0); }
  public static void AddPhysiqueDamageReductionCoefficient(FlatBuffers.FlatBufferBuilder builder, float physiqueDamageReductionCoefficient) { builder.AddFloat(112, physiqueDamageReductionCoefficient, 0.0); }
  public static void AddRestraintReductionCoefficient(FlatBuffers.FlatBufferBuilder builder, float RestraintReductionCoefficient) { builder.AddFloat(113, RestraintReductionCoefficient, 0.0); }
  public static void AddHeroHpCondition(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset HeroHpConditionOffset) { builder.AddOffset(114, HeroHpConditionOffset.Value, 0); }
  /// <summary>
  /// Slot 114 takes another vector with eight-byte elements, opened here. Each element the caller
  /// pushes must take exactly eight bytes, because the builder aligns and grows the buffer for
  /// numElems times 8 bytes, and EndVector writes numElems as the length whatever was pushed.
  /// </summary>
  public static void StartHeroHpConditionVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddTestScenceBattleSpeed(FlatBuffers.FlatBufferBuilder builder, float TestScenceBattleSpeed) { builder.AddFloat(115, TestScenceBattleSpeed, 0.0); }
  public static void AddTwiceBattleSpeed(FlatBuffers.FlatBufferBuilder builder, float TwiceBattleSpeed) { builder.AddFloat(116, TwiceBattleSpeed, 0.0); }
  public static void AddBlackScreenFreezeTime(FlatBuffers.FlatBufferBuilder builder, float BlackScreenFreezeTime) { builder.AddFloat(117, BlackScreenFreezeTime, 0.0); }
  public static void AddHeroSkilllFlashSfx(FlatBuffers.FlatBufferBuilder builder, int HeroSkilllFlashSfx) { builder.AddInt(118, HeroSkilllFlashSfx, 0); }
  public static void AddSkillShieldSfx(FlatBuffers.FlatBufferBuilder builder, int SkillShieldSfx) { builder.AddInt(119, SkillShieldSfx, 0); }
  public static void AddTutorialAllyTeam(FlatBuffers.FlatBufferBuilder builder, int TutorialAllyTeam) { builder.AddInt(120, TutorialAllyTeam, 0); }
  public static void AddTutorialEnemyTeam(FlatBuffers.FlatBufferBuilder builder, int TutorialEnemyTeam) { builder.AddInt(121, TutorialEnemyTeam, 0); }
  public static void AddPlayerBuffIdList(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset PlayerBuffIdListOffset) { builder.AddOffset(122, PlayerBuffIdListOffset.Value, 0); }
  /// <summary>
  /// Slot 122's list is built like the other int vectors. Duplicate values in data are stored as
  /// given, since the builder neither sorts nor deduplicates vector contents.
  /// </summary>
  public static FlatBuffers.VectorOffset CreatePlayerBuffIdListVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartPlayerBuffIdListVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slots 123 and 124 hold ints, while the coefficient slots that follow hold floats. A reader
  /// must use the same type for each slot, because the vtable records only where a field sits, not
  /// its type.
  /// </summary>
  public static void AddFrozenPhysDmgReduction(FlatBuffers.FlatBufferBuilder builder, int FrozenPhysDmgReduction) { builder.AddInt(123, FrozenPhysDmgReduction, 0); }
  public static void AddPetrifactionMagicDmgReduction(FlatBuffers.FlatBufferBuilder builder, int PetrifactionMagicDmgReduction) { builder.AddInt(124, PetrifactionMagicDmgReduction, 0); }
  public static void AddWallFinalDmgReductionCoefficient(FlatBuffers.FlatBufferBuilder builder, float WallFinalDmgReductionCoefficient) { builder.AddFloat(125, WallFinalDmgReductionCoefficient, 0.0); }
  public static void AddMagicGunDamageAdditionCoefficient(FlatBuffers.FlatBufferBuilder builder, float MagicGunDamageAdditionCoefficient) { builder.AddFloat(126, MagicGunDamageAdditionCoefficient, 0.0); }
  public static void AddRocketCarDamageAdditionCoefficient(FlatBuffers.FlatBufferBuilder builder, float RocketCarDamageAdditionCoefficient) { builder.AddFloat(127, RocketCarDamageAdditionCoefficient, 0.0); }
  /// <summary>
  /// Slots 128 to 130 take ints written through AddInt, each four bytes aligned to four. Table
  /// fields are laid out in the order the Add calls run, so calling these in a different order
  /// changes the byte layout but not what a reader retrieves by slot.
  /// </summary>
  public static void AddActorIdToMagicGun(FlatBuffers.FlatBufferBuilder builder, int ActorIdToMagicGun) { builder.AddInt(128, ActorIdToMagicGun, 0); }
  public static void AddActorIdToRocketCar(FlatBuffers.FlatBufferBuilder builder, int ActorIdToRocketCar) { builder.AddInt(129, ActorIdToRocketCar, 0); }
  public static void AddActorIdToMagicWheel(FlatBuffers.FlatBufferBuilder builder, int ActorIdToMagicWheel) { builder.AddInt(130, ActorIdToMagicWheel, 0); }
  public static void AddHypnosisCompelTime(FlatBuffers.FlatBufferBuilder builder, float HypnosisCompelTime) { builder.AddFloat(131, HypnosisCompelTime, 0.0); }
  public static void AddDispelSfx(FlatBuffers.FlatBufferBuilder builder, int DispelSfx) { builder.AddInt(132, DispelSfx, 0); }
  /// <summary>
  /// Slot 133 is the last one set here. The table is then closed by the builder's EndTable, which
  /// writes a vtable recording where each slot set since StartTable ended up. Slots never added
  /// read back as their defaults.
  /// </summary>
  public static void AddPurifySfx(FlatBuffers.FlatBufferBuilder builder, int PurifySfx) { builder.AddInt(133, PurifySfx, 0); }
}

}
