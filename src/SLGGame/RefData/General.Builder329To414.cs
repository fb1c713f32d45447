/*
 * Static helpers on the General table write the fields in slots 329 through 414 into a FlatBuffers
 * buffer that is being built. Scalar fields go through AddInt or AddFloat with a default of zero.
 * Vectors are first built with a Create or Start helper and then linked into the table by the
 * matching Add call that takes a VectorOffset. Struct fields are written inline through AddStruct.
 * Create and Start helpers must run before the table is started, because the builder refuses to
 * nest one object inside another, while the Add helpers run only while the table is open. All
 * state between calls lives in the FlatBufferBuilder that is passed in.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public partial struct General : IFlatbufferObject
{
  /// <summary>
  /// Slot 329 is this field's index in the vtable, and a reader finds it at vtable byte offset 4 +
  /// 2 × 329 = 662, so renumbering a slot breaks every buffer already written. With a default of 0,
  /// the library skips writing a zero value unless ForceDefaults is set on the builder, and the
  /// reader then falls back to its own default.
  /// </summary>
  public static void AddVisitNormalGroupLimit(FlatBufferBuilder builder, Int32 VisitNormalGroupLimit) { builder.AddInt(329, VisitNormalGroupLimit, 0); }
  /// <summary>
  /// The offset must come from a finished vector, made either by CreateNoVisitCityListVector or by
  /// StartNoVisitCityListVector plus EndVector. An offset of 0 equals the default, so the field is
  /// left absent.
  /// </summary>
  public static void AddNoVisitCityList(FlatBufferBuilder builder, VectorOffset NoVisitCityListOffset) { builder.AddOffset(330, NoVisitCityListOffset.Value, 0); }
  /// <summary>
  /// Reserves room for data.Length 4-byte ints at 4-byte alignment, then pushes them from last to
  /// first because the builder fills its buffer backwards. For {5, 6, 7} it adds 7, 6, 5, and a
  /// reader sees 5, 6, 7. An empty array yields a zero-length vector whose offset is nonzero and
  /// still marks the field present. A null array throws on data.Length.
  /// </summary>
  public static VectorOffset CreateNoVisitCityListVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Only opens the vector. The caller then adds the ints itself, last element first, and calls
  /// EndVector on the builder to get the offset for AddNoVisitCityList. EndVector stores numElems
  /// as the length no matter how many ints were actually added, so the two counts must match.
  /// </summary>
  public static void StartNoVisitCityListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slot 331 takes the offset from the vector helpers below. Like every Add call here, it must
  /// happen between the table's start and end, and if it is called twice the later call replaces
  /// the earlier vtable entry.
  /// </summary>
  public static void AddFirstHeroCarryRunes(FlatBufferBuilder builder, VectorOffset FirstHeroCarryRunesOffset) { builder.AddOffset(331, FirstHeroCarryRunesOffset.Value, 0); }
  /// <summary>
  /// Uses the same reverse fill as the other Int32 list helpers. StartVector throws if a table or
  /// another vector is still open, so this must run before the General table is started.
  /// </summary>
  public static VectorOffset CreateFirstHeroCarryRunesVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartFirstHeroCarryRunesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// A zero shield time is indistinguishable from an absent field once read back, because 0 is the
  /// default the builder omits.
  /// </summary>
  public static void AddFirstShieldTime(FlatBufferBuilder builder, Int32 FirstShieldTime) { builder.AddInt(332, FirstShieldTime, 0); }
  /// <summary>
  /// Unlike vectors and strings, a struct is stored inside the table itself. The StructGuildFlag
  /// must be written on the builder immediately before this call, while the table is open, and the
  /// library throws if the offset is not the current end of the buffer. An offset of 0 matches the
  /// default and skips the field.
  /// </summary>
  public static void AddIconFreeBuildingQueue(FlatBufferBuilder builder, Offset<StructGuildFlag> IconFreeBuildingQueueOffset) { builder.AddStruct(333, IconFreeBuildingQueueOffset.Value, 0); }
  public static void AddSkipInterfaceTipsNum(FlatBufferBuilder builder, Int32 SkipInterfaceTipsNum) { builder.AddInt(334, SkipInterfaceTipsNum, 0); }
  /// <summary>
  /// Slots 335 to 337 are plain ints with a default of 0, so each is omitted from the buffer when
  /// zero.
  /// </summary>
  public static void AddGuideGrandMapMonsterId(FlatBufferBuilder builder, Int32 GuideGrandMapMonsterId) { builder.AddInt(335, GuideGrandMapMonsterId, 0); }
  public static void AddGuideGrandMapResourceId(FlatBufferBuilder builder, Int32 GuideGrandMapResourceId) { builder.AddInt(336, GuideGrandMapResourceId, 0); }
  public static void AddGuideGrandMapResourceNum(FlatBufferBuilder builder, Int32 GuideGrandMapResourceNum) { builder.AddInt(337, GuideGrandMapResourceNum, 0); }
  /// <summary>
  /// The field takes a VectorOffset like the int lists, but its helper writes floats. The vector
  /// must therefore be built with CreateGuideGrandMapTaskIdVector, or with AddFloat calls after the
  /// Start helper, so the elements match what a reader expects.
  /// </summary>
  public static void AddGuideGrandMapTaskId(FlatBufferBuilder builder, VectorOffset GuideGrandMapTaskIdOffset) { builder.AddOffset(338, GuideGrandMapTaskIdOffset.Value, 0); }
  /// <summary>
  /// Has the same layout as the Int32 helpers: 4 bytes per element at 4-byte alignment, filled from
  /// the last float to the first. For {1.5, 2.5} it adds 2.5 and then 1.5.
  /// </summary>
  public static VectorOffset CreateGuideGrandMapTaskIdVector(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddFloat(data[i]); return builder.EndVector(); }
  /// <summary>
  /// After this call the caller must push numElems floats in reverse order and then call EndVector.
  /// </summary>
  public static void StartGuideGrandMapTaskIdVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddTutorialVersion(FlatBufferBuilder builder, Int32 TutorialVersion) { builder.AddInt(339, TutorialVersion, 0); }
  /// <summary>
  /// Slots 340 through 349 hold ten struct fields of the same type. Each struct must be written
  /// directly before its own Add call, so two of them cannot be prepared ahead and then added one
  /// after the other without the inline check throwing.
  /// </summary>
  public static void AddQueueListIconBuild(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconBuildOffset) { builder.AddStruct(340, QueueListIconBuildOffset.Value, 0); }
  public static void AddQueueListIconScience(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconScienceOffset) { builder.AddStruct(341, QueueListIconScienceOffset.Value, 0); }
  public static void AddQueueListIconAstrology(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconAstrologyOffset) { builder.AddStruct(342, QueueListIconAstrologyOffset.Value, 0); }
  public static void AddQueueListIconApparatus(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconApparatusOffset) { builder.AddStruct(343, QueueListIconApparatusOffset.Value, 0); }
  public static void AddQueueListIconCure(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconCureOffset) { builder.AddStruct(344, QueueListIconCureOffset.Value, 0); }
  public static void AddQueueListIconSoldierPhysics(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconSoldierPhysicsOffset) { builder.AddStruct(345, QueueListIconSoldierPhysicsOffset.Value, 0); }
  public static void AddQueueListIconSoldierMagic(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconSoldierMagicOffset) { builder.AddStruct(346, QueueListIconSoldierMagicOffset.Value, 0); }
  public static void AddQueueListIconScout(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconScoutOffset) { builder.AddStruct(347, QueueListIconScoutOffset.Value, 0); }
  public static void AddQueueListIconWallDurability(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconWallDurabilityOffset) { builder.AddStruct(348, QueueListIconWallDurabilityOffset.Value, 0); }
  public static void AddQueueListIconMarchAndReturn(FlatBufferBuilder builder, Offset<StructGuildFlag> QueueListIconMarchAndReturnOffset) { builder.AddStruct(349, QueueListIconMarchAndReturnOffset.Value, 0); }
  /// <summary>
  /// Slots 350 to 352 follow the same inline-struct rule: write one StructGuildFlag, then add it at
  /// once.
  /// </summary>
  public static void AddBookMarksIconCommon(FlatBufferBuilder builder, Offset<StructGuildFlag> BookMarksIconCommonOffset) { builder.AddStruct(350, BookMarksIconCommonOffset.Value, 0); }
  public static void AddBookMarksIconFriend(FlatBufferBuilder builder, Offset<StructGuildFlag> BookMarksIconFriendOffset) { builder.AddStruct(351, BookMarksIconFriendOffset.Value, 0); }
  public static void AddBookMarksIconEnemy(FlatBufferBuilder builder, Offset<StructGuildFlag> BookMarksIconEnemyOffset) { builder.AddStruct(352, BookMarksIconEnemyOffset.Value, 0); }
  /// <summary>
  /// Links a vector whose elements are 8 bytes wide. Only a Start helper exists for it, so the
  /// vector is assembled by hand before the table opens.
  /// </summary>
  public static void AddDreamCityPresidentBestowReward(FlatBufferBuilder builder, VectorOffset DreamCityPresidentBestowRewardOffset) { builder.AddOffset(353, DreamCityPresidentBestowRewardOffset.Value, 0); }
  /// <summary>
  /// Reserves numElems × 8 bytes at 4-byte alignment, so 3 elements take 24 bytes plus the 4-byte
  /// length. The caller then writes each 8-byte element itself, last one first, and finishes with
  /// EndVector.
  /// </summary>
  public static void StartDreamCityPresidentBestowRewardVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddKingCityPresidentBestowReward(FlatBufferBuilder builder, VectorOffset KingCityPresidentBestowRewardOffset) { builder.AddOffset(354, KingCityPresidentBestowRewardOffset.Value, 0); }
  /// <summary>
  /// Uses the same 8-byte element layout and manual fill as
  /// StartDreamCityPresidentBestowRewardVector, and its result goes into slot 354.
  /// </summary>
  public static void StartKingCityPresidentBestowRewardVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  /// <summary>
  /// Takes the offset of a string already written on the builder before the table started. Strings,
  /// like vectors, cannot be created while the table is open, and an offset of 0 leaves the field
  /// absent.
  /// </summary>
  public static void AddGoogleTranslateKey(FlatBufferBuilder builder, StringOffset GoogleTranslateKeyOffset) { builder.AddOffset(355, GoogleTranslateKeyOffset.Value, 0); }
  public static void AddMainCityFireTime(FlatBufferBuilder builder, Int32 MainCityFireTime) { builder.AddInt(356, MainCityFireTime, 0); }
  /// <summary>
  /// Slots 356 to 359 are ints with a default of 0, written only when nonzero or when ForceDefaults
  /// is set.
  /// </summary>
  public static void AddFireExtinguishingNeedDiamonds(FlatBufferBuilder builder, Int32 FireExtinguishingNeedDiamonds) { builder.AddInt(357, FireExtinguishingNeedDiamonds, 0); }
  public static void AddOriginVoice(FlatBufferBuilder builder, Int32 OriginVoice) { builder.AddInt(358, OriginVoice, 0); }
  public static void AddOriginMusic(FlatBufferBuilder builder, Int32 OriginMusic) { builder.AddInt(359, OriginMusic, 0); }
  /// <summary>
  /// Slot 360 follows the same string rule as slot 355: the string must be finished before the
  /// table starts.
  /// </summary>
  public static void AddBugSubmitSignKey(FlatBufferBuilder builder, StringOffset BugSubmitSignKeyOffset) { builder.AddOffset(360, BugSubmitSignKeyOffset.Value, 0); }
  public static void AddUndetectableConditionLv(FlatBufferBuilder builder, Int32 UndetectableConditionLv) { builder.AddInt(361, UndetectableConditionLv, 0); }
  public static void AddEnergyPriceList(FlatBufferBuilder builder, VectorOffset EnergyPriceListOffset) { builder.AddOffset(362, EnergyPriceListOffset.Value, 0); }
  /// <summary>
  /// Fills the list for slot 362 in reverse, so element 0 of the array stays element 0 when read.
  /// </summary>
  public static VectorOffset CreateEnergyPriceListVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartEnergyPriceListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// The struct for slot 363 must be written right before this call, like the other StructGuildFlag
  /// fields.
  /// </summary>
  public static void AddWildMonsterBattleSfx(FlatBufferBuilder builder, Offset<StructGuildFlag> WildMonsterBattleSfxOffset) { builder.AddStruct(363, WildMonsterBattleSfxOffset.Value, 0); }
  public static void AddBigMapMarchLineSpeed(FlatBufferBuilder builder, VectorOffset BigMapMarchLineSpeedOffset) { builder.AddOffset(364, BigMapMarchLineSpeedOffset.Value, 0); }
  /// <summary>
  /// Builds the int list for slot 364 with 4-byte elements. An empty array still produces a
  /// present, zero-length vector.
  /// </summary>
  public static VectorOffset CreateBigMapMarchLineSpeedVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartBigMapMarchLineSpeedVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slots 365 to 369 are five inline struct fields, each added immediately after its struct is
  /// written.
  /// </summary>
  public static void AddActivityBuildingPicture(FlatBufferBuilder builder, Offset<StructGuildFlag> ActivityBuildingPictureOffset) { builder.AddStruct(365, ActivityBuildingPictureOffset.Value, 0); }
  public static void AddActivityResearchPicture(FlatBufferBuilder builder, Offset<StructGuildFlag> ActivityResearchPictureOffset) { builder.AddStruct(366, ActivityResearchPictureOffset.Value, 0); }
  public static void AddActivityTrainingPicture(FlatBufferBuilder builder, Offset<StructGuildFlag> ActivityTrainingPictureOffset) { builder.AddStruct(367, ActivityTrainingPictureOffset.Value, 0); }
  public static void AddActivityAppResearchPicture(FlatBufferBuilder builder, Offset<StructGuildFlag> ActivityAppResearchPictureOffset) { builder.AddStruct(368, ActivityAppResearchPictureOffset.Value, 0); }
  public static void AddActivityAstResearchPicture(FlatBufferBuilder builder, Offset<StructGuildFlag> ActivityAstResearchPictureOffset) { builder.AddStruct(369, ActivityAstResearchPictureOffset.Value, 0); }
  public static void AddBasicActivitieRankingBasenumber(FlatBufferBuilder builder, Int32 BasicActivitieRankingBasenumber) { builder.AddInt(370, BasicActivitieRankingBasenumber, 0); }
  public static void AddOnlineRewardTime(FlatBufferBuilder builder, VectorOffset OnlineRewardTimeOffset) { builder.AddOffset(371, OnlineRewardTimeOffset.Value, 0); }
  /// <summary>
  /// Builds the list for slot 371 with the usual reverse push.
  /// </summary>
  public static VectorOffset CreateOnlineRewardTimeVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartOnlineRewardTimeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddOnlineRewardNormalRewardID(FlatBufferBuilder builder, VectorOffset OnlineRewardNormalRewardIDOffset) { builder.AddOffset(372, OnlineRewardNormalRewardIDOffset.Value, 0); }
  /// <summary>
  /// Builds the list for slot 372 the same way. Each list is a separate vector, so nothing here
  /// keeps its length equal to that of the slot 371 list.
  /// </summary>
  public static VectorOffset CreateOnlineRewardNormalRewardIDVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartOnlineRewardNormalRewardIDVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddEnergyFullPrice(FlatBufferBuilder builder, Int32 EnergyFullPrice) { builder.AddInt(373, EnergyFullPrice, 0); }
  public static void AddArenaVictoryReward(FlatBufferBuilder builder, VectorOffset ArenaVictoryRewardOffset) { builder.AddOffset(374, ArenaVictoryRewardOffset.Value, 0); }
  /// <summary>
  /// Vector elements are 8 bytes with 4-byte alignment, and the caller writes them last-first
  /// before calling EndVector.
  /// </summary>
  public static void StartArenaVictoryRewardVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddArenaFailReward(FlatBufferBuilder builder, VectorOffset ArenaFailRewardOffset) { builder.AddOffset(375, ArenaFailRewardOffset.Value, 0); }
  /// <summary>
  /// Uses the same manual 8-byte layout as StartArenaVictoryRewardVector, and the result feeds slot
  /// 375.
  /// </summary>
  public static void StartArenaFailRewardVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddBuiltinVIPlevel(FlatBufferBuilder builder, VectorOffset BuiltinVIPlevelOffset) { builder.AddOffset(376, BuiltinVIPlevelOffset.Value, 0); }
  /// <summary>
  /// Builds the Int32 list for slot 376.
  /// </summary>
  public static VectorOffset CreateBuiltinVIPlevelVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartBuiltinVIPlevelVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddBuiltinVIPlevelExp(FlatBufferBuilder builder, VectorOffset BuiltinVIPlevelExpOffset) { builder.AddOffset(377, BuiltinVIPlevelExpOffset.Value, 0); }
  /// <summary>
  /// Slot 377 stores floats rather than ints, so AddFloat is used for each element, pushed from the
  /// end of the array to the start.
  /// </summary>
  public static VectorOffset CreateBuiltinVIPlevelExpVector(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddFloat(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Values added after this call must be floats, and EndVector must follow to get the slot 377
  /// offset.
  /// </summary>
  public static void StartBuiltinVIPlevelExpVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slots 378 to 381 are ints that are omitted when 0.
  /// </summary>
  public static void AddNormalAltarFreeTimes(FlatBufferBuilder builder, Int32 NormalAltarFreeTimes) { builder.AddInt(378, NormalAltarFreeTimes, 0); }
  public static void AddDispellingMistTime(FlatBufferBuilder builder, Int32 DispellingMistTime) { builder.AddInt(379, DispellingMistTime, 0); }
  public static void AddSettlementInterfaceTime(FlatBufferBuilder builder, Int32 SettlementInterfaceTime) { builder.AddInt(380, SettlementInterfaceTime, 0); }
  public static void AddGuildGiftLimit(FlatBufferBuilder builder, Int32 GuildGiftLimit) { builder.AddInt(381, GuildGiftLimit, 0); }
  public static void AddSignVipExp(FlatBufferBuilder builder, VectorOffset SignVipExpOffset) { builder.AddOffset(382, SignVipExpOffset.Value, 0); }
  /// <summary>
  /// Builds the list for slot 382 with the reverse push. A null array throws before anything is
  /// written.
  /// </summary>
  public static VectorOffset CreateSignVipExpVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartSignVipExpVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slots 383 to 389 are seven inline struct fields. Each StructGuildFlag is written and then
  /// added at once, because the check only accepts the struct at the current end of the buffer.
  /// </summary>
  public static void AddItemFragmentWhite(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFragmentWhiteOffset) { builder.AddStruct(383, ItemFragmentWhiteOffset.Value, 0); }
  public static void AddItemFragmentGreen(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFragmentGreenOffset) { builder.AddStruct(384, ItemFragmentGreenOffset.Value, 0); }
  public static void AddItemFragmentBlue(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFragmentBlueOffset) { builder.AddStruct(385, ItemFragmentBlueOffset.Value, 0); }
  public static void AddItemFragmentPurple(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFragmentPurpleOffset) { builder.AddStruct(386, ItemFragmentPurpleOffset.Value, 0); }
  public static void AddItemFragmentOrange(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFragmentOrangeOffset) { builder.AddStruct(387, ItemFragmentOrangeOffset.Value, 0); }
  public static void AddItemFragmentRed(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFragmentRedOffset) { builder.AddStruct(388, ItemFragmentRedOffset.Value, 0); }
  public static void AddItemFragmentGold(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFragmentGoldOffset) { builder.AddStruct(389, ItemFragmentGoldOffset.Value, 0); }
  public static void AddMonthHeroNum(FlatBufferBuilder builder, VectorOffset MonthHeroNumOffset) { builder.AddOffset(390, MonthHeroNumOffset.Value, 0); }
  /// <summary>
  /// Builds the int list for slot 390.
  /// </summary>
  public static VectorOffset CreateMonthHeroNumVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartMonthHeroNumVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddProsperityPerScienceList(FlatBufferBuilder builder, VectorOffset prosperityPerScienceListOffset) { builder.AddOffset(391, prosperityPerScienceListOffset.Value, 0); }
  /// <summary>
  /// Builds the list for slot 391. The lower-case parameter name in AddProsperityPerScienceList has
  /// no effect on the slot it writes.
  /// </summary>
  public static VectorOffset CreateProsperityPerScienceListVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartProsperityPerScienceListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddProsperityPerBuildList(FlatBufferBuilder builder, VectorOffset prosperityPerBuildListOffset) { builder.AddOffset(392, prosperityPerBuildListOffset.Value, 0); }
  /// <summary>
  /// Builds the list for slot 392 the same way.
  /// </summary>
  public static VectorOffset CreateProsperityPerBuildListVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartProsperityPerBuildListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddAdaptationList(FlatBufferBuilder builder, VectorOffset AdaptationListOffset) { builder.AddOffset(393, AdaptationListOffset.Value, 0); }
  /// <summary>
  /// Each entry is a StringOffset to a string that is already written. The one-argument AddOffset
  /// turns that absolute offset into one relative to the element's own position, so every string
  /// must be finished before StartVector is called. Entries are pushed last to first, as in the int
  /// helpers.
  /// </summary>
  public static VectorOffset CreateAdaptationListVector(FlatBufferBuilder builder, StringOffset[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// After this call the caller adds numElems string offsets with AddOffset, in reverse order, and
  /// then calls EndVector.
  /// </summary>
  public static void StartAdaptationListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slots 394 and 395 are ints with a default of 0.
  /// </summary>
  public static void AddActivityOpenLevel(FlatBufferBuilder builder, Int32 ActivityOpenLevel) { builder.AddInt(394, ActivityOpenLevel, 0); }
  public static void AddOvertimeMarchConfirmTime(FlatBufferBuilder builder, Int32 OvertimeMarchConfirmTime) { builder.AddInt(395, OvertimeMarchConfirmTime, 0); }
  public static void AddActivityGiftDailypackage(FlatBufferBuilder builder, VectorOffset ActivityGiftDailypackageOffset) { builder.AddOffset(396, ActivityGiftDailypackageOffset.Value, 0); }
  /// <summary>
  /// Elements are 8 bytes at 4-byte alignment and are written by the caller, last first, before
  /// EndVector returns the slot 396 offset.
  /// </summary>
  public static void StartActivityGiftDailypackageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddActivityCityOccupyBeginTime(FlatBufferBuilder builder, VectorOffset ActivityCityOccupyBeginTimeOffset) { builder.AddOffset(397, ActivityCityOccupyBeginTimeOffset.Value, 0); }
  /// <summary>
  /// Builds the int list for slot 397.
  /// </summary>
  public static VectorOffset CreateActivityCityOccupyBeginTimeVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartActivityCityOccupyBeginTimeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddActivityCityOccupyendTime(FlatBufferBuilder builder, VectorOffset ActivityCityOccupyendTimeOffset) { builder.AddOffset(398, ActivityCityOccupyendTimeOffset.Value, 0); }
  /// <summary>
  /// Builds the int list for slot 398. Like the slot 397 list, it is an independent vector with its
  /// own length.
  /// </summary>
  public static VectorOffset CreateActivityCityOccupyendTimeVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartActivityCityOccupyendTimeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddGoldMineTeamsLimit(FlatBufferBuilder builder, Int32 GoldMineTeamsLimit) { builder.AddInt(399, GoldMineTeamsLimit, 0); }
  public static void AddInitialPreferArea(FlatBufferBuilder builder, VectorOffset InitialPreferAreaOffset) { builder.AddOffset(400, InitialPreferAreaOffset.Value, 0); }
  /// <summary>
  /// Builds the list for slot 400.
  /// </summary>
  public static VectorOffset CreateInitialPreferAreaVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartInitialPreferAreaVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddInitialAlternativeArea(FlatBufferBuilder builder, VectorOffset InitialAlternativeAreaOffset) { builder.AddOffset(401, InitialAlternativeAreaOffset.Value, 0); }
  /// <summary>
  /// Builds the list for slot 401 with the same reverse order.
  /// </summary>
  public static VectorOffset CreateInitialAlternativeAreaVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartInitialAlternativeAreaVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddGuildRecommendNumbers(FlatBufferBuilder builder, Int32 GuildRecommendNumbers) { builder.AddInt(402, GuildRecommendNumbers, 0); }
  /// <summary>
  /// The default is the double 0.0 and is compared with the float, so a value of 0 is left out
  /// unless ForceDefaults is set. Any other value is written as 4 bytes.
  /// </summary>
  public static void AddBattleCheatAllowedBand(FlatBufferBuilder builder, float BattleCheatAllowedBand) { builder.AddFloat(403, BattleCheatAllowedBand, 0.0); }
  /// <summary>
  /// The int parameter is the same type as Int32, so slots 404 and 405 behave like the other int
  /// fields.
  /// </summary>
  public static void AddGoldWeightRatio(FlatBufferBuilder builder, int goldWeightRatio) { builder.AddInt(404, goldWeightRatio, 0); }
  public static void AddCrystalWeightRatio(FlatBufferBuilder builder, int crystalWeightRatio) { builder.AddInt(405, crystalWeightRatio, 0); }
  /// <summary>
  /// Slots 406 to 409 are ints omitted when 0.
  /// </summary>
  public static void AddOccupyHuntMarchSpeed(FlatBufferBuilder builder, Int32 OccupyHuntMarchSpeed) { builder.AddInt(406, OccupyHuntMarchSpeed, 0); }
  public static void AddAlliesAttackedNotice(FlatBufferBuilder builder, Int32 AlliesAttackedNotice) { builder.AddInt(407, AlliesAttackedNotice, 0); }
  public static void AddGuildReleaseRecruitInterval(FlatBufferBuilder builder, Int32 GuildReleaseRecruitInterval) { builder.AddInt(408, GuildReleaseRecruitInterval, 0); }
  public static void AddGuildLeaderAutoTransferDays(FlatBufferBuilder builder, Int32 GuildLeaderAutoTransferDays) { builder.AddInt(409, GuildLeaderAutoTransferDays, 0); }
  /// <summary>
  /// Slot 410 is a float field with the same zero-default rule as slot 403.
  /// </summary>
  public static void AddHuntMarchSpeedUpByCity(FlatBufferBuilder builder, float HuntMarchSpeedUpByCity) { builder.AddFloat(410, HuntMarchSpeedUpByCity, 0.0); }
  /// <summary>
  /// Slot 411 is an int field and is written only when nonzero.
  /// </summary>
  public static void AddEnemyArrivalUnderTimeNoWarning(FlatBufferBuilder builder, Int32 EnemyArrivalUnderTimeNoWarning) { builder.AddInt(411, EnemyArrivalUnderTimeNoWarning, 0); }
  public static void AddInternalLoadingHero(FlatBufferBuilder builder, VectorOffset internalLoadingHeroOffset) { builder.AddOffset(412, internalLoadingHeroOffset.Value, 0); }
  /// <summary>
  /// Builds the int list for slot 412. For {3, 4} it pushes 4 and then 3, so reading back gives 3,
  /// 4.
  /// </summary>
  public static VectorOffset CreateInternalLoadingHeroVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartInternalLoadingHeroVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddInternalBattleHero(FlatBufferBuilder builder, VectorOffset internalBattleHeroOffset) { builder.AddOffset(413, internalBattleHeroOffset.Value, 0); }
  /// <summary>
  /// Builds the int list for slot 413 the same way, and it must also finish before the table
  /// starts.
  /// </summary>
  public static VectorOffset CreateInternalBattleHeroVector(FlatBufferBuilder builder, Int32[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartInternalBattleHeroVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// This is the highest slot here, so the vtable of the table being built must have room for at
  /// least 415 entries for index 414 to be valid. The offset must come from a vector finished
  /// before the table opened.
  /// </summary>
  public static void AddCitySpecialScience(FlatBufferBuilder builder, VectorOffset CitySpecialScienceOffset) { builder.AddOffset(414, CitySpecialScienceOffset.Value, 0); }
}
}
