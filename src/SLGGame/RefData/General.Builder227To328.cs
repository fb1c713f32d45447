/*
 * Static helpers that write fields 227 through 328 of the General table into a FlatBuffers
 * builder. Each helper is a thin call onto FlatBufferBuilder that passes the field's fixed slot
 * number and a default of 0. Scalar adders store ints or floats, struct adders store
 * StructGuildFlag values inline, and offset adders link the table to vectors that were built
 * earlier. Vectors are made in one of two ways: Create*Vector copies a whole array and returns its
 * offset, while Start*Vector only opens a vector that the caller fills one element at a time and
 * closes with EndVector. Every vector must be finished before the table is started, and every Add*
 * call must fall between the table's start and end on the same builder.
 */
namespace SLGGame.RefData{
using FlatBuffers;

public partial struct General : IFlatbufferObject
{
  /// <summary>
  /// The first argument to AddInt is the field's slot, and the builder records the field in the
  /// vtable at byte 4 + 2 × slot, so slot 227 lands at vtable byte 458. A value equal to the
  /// default 0 is skipped unless the builder forces defaults, and readers get 0 back for it anyway.
  /// The table must be started with room for more than 328 fields, or the highest slots here fall
  /// outside the vtable array and the call fails.
  /// </summary>
  public static void AddGuildUnlockLevel(FlatBufferBuilder builder, int GuildUnlockLevel) { builder.AddInt(227, GuildUnlockLevel, 0); }
  public static void AddRecallTokenGoodId(FlatBufferBuilder builder, int RecallTokenGoodId) { builder.AddInt(228, RecallTokenGoodId, 0); }
  public static void AddMarchSpeedUpGoodId(FlatBufferBuilder builder, int MarchSpeedUpGoodId) { builder.AddInt(229, MarchSpeedUpGoodId, 0); }
  /// <summary>
  /// Stores a reference to a vector already finished on this builder. An offset of 0 equals the
  /// default and is dropped, so passing an unset VectorOffset leaves the field absent rather than
  /// present and empty.
  /// </summary>
  public static void AddPlayerInitial(FlatBufferBuilder builder, VectorOffset PlayerInitialOffset) { builder.AddOffset(230, PlayerInitialOffset.Value, 0); }
  /// <summary>
  /// Opens a vector whose elements are 8 bytes each, aligned to 4 bytes. The caller then writes
  /// each element's bytes itself, last element first, calls builder.EndVector, and passes that
  /// result to AddPlayerInitial. Readers step through the data in 8-byte units, so each element
  /// written must be exactly that size.
  /// </summary>
  public static void StartPlayerInitialVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  /// <summary>
  /// The vector passed here must already be closed with EndVector before StartTable runs, because
  /// FlatBuffers does not allow a vector to be built while a table is open.
  /// </summary>
  public static void AddDefaulthospitalsoldiers(FlatBufferBuilder builder, VectorOffset DefaulthospitalsoldiersOffset) { builder.AddOffset(231, DefaulthospitalsoldiersOffset.Value, 0); }
  /// <summary>
  /// Elements are pushed from the last index down to the first because the builder grows toward
  /// lower addresses. For data {5, 7, 9}, it pushes 9, then 7, then 5, so 5 ends up first in memory
  /// and readers see [5, 7, 9]. An empty array still produces a real, non-zero vector offset, so
  /// the field is stored as an empty list. A null array throws when Length is read.
  /// </summary>
  public static VectorOffset CreateDefaulthospitalsoldiersVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// Only reserves and aligns space. EndVector later stores numElems from this call as the vector's
  /// length, so exactly numElems builder.AddInt calls must follow, in reverse order, before
  /// EndVector is called.
  /// </summary>
  public static void StartDefaulthospitalsoldiersVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddDefaulthospitalnum(FlatBufferBuilder builder, VectorOffset DefaulthospitalnumOffset) { builder.AddOffset(232, DefaulthospitalnumOffset.Value, 0); }
  /// <summary>
  /// Uses the same layout as every other int vector in this file: 4-byte elements with 4-byte
  /// alignment, written back to front so that index 0 is read first.
  /// </summary>
  public static VectorOffset CreateDefaulthospitalnumVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartDefaulthospitalnumVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddGuideGoodsHero(FlatBufferBuilder builder, int GuideGoodsHero) { builder.AddInt(233, GuideGoodsHero, 0); }
  /// <summary>
  /// Structs are stored inside the table rather than behind an offset, so the StructGuildFlag must
  /// be written on this builder immediately before this call, while the table is open. The builder
  /// rejects a struct offset other than its current position. Passing offset 0 matches the default
  /// and leaves the field out.
  /// </summary>
  public static void AddWhite(FlatBufferBuilder builder, Offset<StructGuildFlag> whiteOffset) { builder.AddStruct(234, whiteOffset.Value, 0); }
  public static void AddGreen(FlatBufferBuilder builder, Offset<StructGuildFlag> greenOffset) { builder.AddStruct(235, greenOffset.Value, 0); }
  public static void AddBlue(FlatBufferBuilder builder, Offset<StructGuildFlag> blueOffset) { builder.AddStruct(236, blueOffset.Value, 0); }
  public static void AddPurple(FlatBufferBuilder builder, Offset<StructGuildFlag> purpleOffset) { builder.AddStruct(237, purpleOffset.Value, 0); }
  public static void AddOrange(FlatBufferBuilder builder, Offset<StructGuildFlag> orangeOffset) { builder.AddStruct(238, orangeOffset.Value, 0); }
  public static void AddRed(FlatBufferBuilder builder, Offset<StructGuildFlag> redOffset) { builder.AddStruct(239, redOffset.Value, 0); }
  public static void AddGold(FlatBufferBuilder builder, Offset<StructGuildFlag> goldOffset) { builder.AddStruct(240, goldOffset.Value, 0); }
  /// <summary>
  /// The LvBg group reuses StructGuildFlag for slots 241 to 247 in the same seven-colour order as
  /// slots 234 to 240. Each colour's slot here is therefore its counterpart's slot plus 7; for
  /// example, White at 234 becomes WhiteLvBg at 241.
  /// </summary>
  public static void AddWhiteLvBg(FlatBufferBuilder builder, Offset<StructGuildFlag> whiteLvBgOffset) { builder.AddStruct(241, whiteLvBgOffset.Value, 0); }
  public static void AddGreenLvBg(FlatBufferBuilder builder, Offset<StructGuildFlag> greenLvBgOffset) { builder.AddStruct(242, greenLvBgOffset.Value, 0); }
  public static void AddBlueLvBg(FlatBufferBuilder builder, Offset<StructGuildFlag> blueLvBgOffset) { builder.AddStruct(243, blueLvBgOffset.Value, 0); }
  public static void AddPurpleLvBg(FlatBufferBuilder builder, Offset<StructGuildFlag> purpleLvBgOffset) { builder.AddStruct(244, purpleLvBgOffset.Value, 0); }
  public static void AddOrangeLvBg(FlatBufferBuilder builder, Offset<StructGuildFlag> orangeLvBgOffset) { builder.AddStruct(245, orangeLvBgOffset.Value, 0); }
  public static void AddRedLvBg(FlatBufferBuilder builder, Offset<StructGuildFlag> redLvBgOffset) { builder.AddStruct(246, redLvBgOffset.Value, 0); }
  public static void AddGoldLvBg(FlatBufferBuilder builder, Offset<StructGuildFlag> goldLvBgOffset) { builder.AddStruct(247, goldLvBgOffset.Value, 0); }
  /// <summary>
  /// Hero backgrounds take slots 248 to 254 in the same colour order. Calling one of these adders
  /// twice within one table points the vtable entry at the second struct, and the first struct's
  /// bytes stay in the buffer unused.
  /// </summary>
  public static void AddHeroBgWhite(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroBgWhiteOffset) { builder.AddStruct(248, HeroBgWhiteOffset.Value, 0); }
  public static void AddHeroBgGreen(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroBgGreenOffset) { builder.AddStruct(249, HeroBgGreenOffset.Value, 0); }
  public static void AddHeroBgBlue(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroBgBlueOffset) { builder.AddStruct(250, HeroBgBlueOffset.Value, 0); }
  public static void AddHeroBgPurple(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroBgPurpleOffset) { builder.AddStruct(251, HeroBgPurpleOffset.Value, 0); }
  public static void AddHeroBgOrange(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroBgOrangeOffset) { builder.AddStruct(252, HeroBgOrangeOffset.Value, 0); }
  public static void AddHeroBgRed(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroBgRedOffset) { builder.AddStruct(253, HeroBgRedOffset.Value, 0); }
  public static void AddHeroBgGold(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroBgGoldOffset) { builder.AddStruct(254, HeroBgGoldOffset.Value, 0); }
  /// <summary>
  /// Slots above 255 still work because vtable positions are computed, not packed into a byte;
  /// HeroFrameGold at slot 261 sits at vtable byte 4 + 2 × 261 = 526.
  /// </summary>
  public static void AddHeroFrameWhite(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroFrameWhiteOffset) { builder.AddStruct(255, HeroFrameWhiteOffset.Value, 0); }
  public static void AddHeroFrameGreen(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroFrameGreenOffset) { builder.AddStruct(256, HeroFrameGreenOffset.Value, 0); }
  public static void AddHeroFrameBlue(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroFrameBlueOffset) { builder.AddStruct(257, HeroFrameBlueOffset.Value, 0); }
  public static void AddHeroFramePurple(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroFramePurpleOffset) { builder.AddStruct(258, HeroFramePurpleOffset.Value, 0); }
  public static void AddHeroFrameOrange(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroFrameOrangeOffset) { builder.AddStruct(259, HeroFrameOrangeOffset.Value, 0); }
  public static void AddHeroFrameRed(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroFrameRedOffset) { builder.AddStruct(260, HeroFrameRedOffset.Value, 0); }
  public static void AddHeroFrameGold(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroFrameGoldOffset) { builder.AddStruct(261, HeroFrameGoldOffset.Value, 0); }
  /// <summary>
  /// HeroLvBg fields occupy slots 262 to 268 in the same White-to-Gold order, and each is built
  /// inline with the same rule as the struct adders above.
  /// </summary>
  public static void AddHeroLvBgWhite(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroLvBgWhiteOffset) { builder.AddStruct(262, HeroLvBgWhiteOffset.Value, 0); }
  public static void AddHeroLvBgGreen(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroLvBgGreenOffset) { builder.AddStruct(263, HeroLvBgGreenOffset.Value, 0); }
  public static void AddHeroLvBgBlue(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroLvBgBlueOffset) { builder.AddStruct(264, HeroLvBgBlueOffset.Value, 0); }
  public static void AddHeroLvBgPurple(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroLvBgPurpleOffset) { builder.AddStruct(265, HeroLvBgPurpleOffset.Value, 0); }
  public static void AddHeroLvBgOrange(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroLvBgOrangeOffset) { builder.AddStruct(266, HeroLvBgOrangeOffset.Value, 0); }
  public static void AddHeroLvBgRed(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroLvBgRedOffset) { builder.AddStruct(267, HeroLvBgRedOffset.Value, 0); }
  public static void AddHeroLvBgGold(FlatBufferBuilder builder, Offset<StructGuildFlag> HeroLvBgGoldOffset) { builder.AddStruct(268, HeroLvBgGoldOffset.Value, 0); }
  /// <summary>
  /// ItemFrame fields occupy slots 269 to 275, still in the seven-colour order, so White is the
  /// group's first slot and Gold is the group's first slot plus 6.
  /// </summary>
  public static void AddItemFrameWhite(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFrameWhiteOffset) { builder.AddStruct(269, ItemFrameWhiteOffset.Value, 0); }
  public static void AddItemFrameGreen(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFrameGreenOffset) { builder.AddStruct(270, ItemFrameGreenOffset.Value, 0); }
  public static void AddItemFrameBlue(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFrameBlueOffset) { builder.AddStruct(271, ItemFrameBlueOffset.Value, 0); }
  public static void AddItemFramePurple(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFramePurpleOffset) { builder.AddStruct(272, ItemFramePurpleOffset.Value, 0); }
  public static void AddItemFrameOrange(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFrameOrangeOffset) { builder.AddStruct(273, ItemFrameOrangeOffset.Value, 0); }
  public static void AddItemFrameRed(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFrameRedOffset) { builder.AddStruct(274, ItemFrameRedOffset.Value, 0); }
  public static void AddItemFrameGold(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemFrameGoldOffset) { builder.AddStruct(275, ItemFrameGoldOffset.Value, 0); }
  /// <summary>
  /// Five numbered entries take slots 276 to 280 in suffix order, so Boxreward01 is 276 and
  /// Boxreward05 is 280. All five use StructGuildFlag and are written inline.
  /// </summary>
  public static void AddBoxreward01(FlatBufferBuilder builder, Offset<StructGuildFlag> Boxreward01Offset) { builder.AddStruct(276, Boxreward01Offset.Value, 0); }
  public static void AddBoxreward02(FlatBufferBuilder builder, Offset<StructGuildFlag> Boxreward02Offset) { builder.AddStruct(277, Boxreward02Offset.Value, 0); }
  public static void AddBoxreward03(FlatBufferBuilder builder, Offset<StructGuildFlag> Boxreward03Offset) { builder.AddStruct(278, Boxreward03Offset.Value, 0); }
  public static void AddBoxreward04(FlatBufferBuilder builder, Offset<StructGuildFlag> Boxreward04Offset) { builder.AddStruct(279, Boxreward04Offset.Value, 0); }
  public static void AddBoxreward05(FlatBufferBuilder builder, Offset<StructGuildFlag> Boxreward05Offset) { builder.AddStruct(280, Boxreward05Offset.Value, 0); }
  /// <summary>
  /// Four buff fields take slots 281 to 284 with the same StructGuildFlag type. Only structs whose
  /// offset is non-zero are stored.
  /// </summary>
  public static void AddCharmbuff(FlatBufferBuilder builder, Offset<StructGuildFlag> CharmbuffOffset) { builder.AddStruct(281, CharmbuffOffset.Value, 0); }
  public static void AddStrengthbuff(FlatBufferBuilder builder, Offset<StructGuildFlag> strengthbuffOffset) { builder.AddStruct(282, strengthbuffOffset.Value, 0); }
  public static void AddIntellectbuff(FlatBufferBuilder builder, Offset<StructGuildFlag> intellectbuffOffset) { builder.AddStruct(283, intellectbuffOffset.Value, 0); }
  public static void AddPhysiquebuff(FlatBufferBuilder builder, Offset<StructGuildFlag> physiquebuffOffset) { builder.AddStruct(284, physiquebuffOffset.Value, 0); }
  /// <summary>
  /// ItemBg repeats the colour order at slots 285 to 291. Each slot is its ItemFrame counterpart's
  /// slot plus 16; for example, ItemFrameGold at 275 becomes ItemBgGold at 291.
  /// </summary>
  public static void AddItemBgWhite(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemBgWhiteOffset) { builder.AddStruct(285, ItemBgWhiteOffset.Value, 0); }
  public static void AddItemBgGreen(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemBgGreenOffset) { builder.AddStruct(286, ItemBgGreenOffset.Value, 0); }
  public static void AddItemBgBlue(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemBgBlueOffset) { builder.AddStruct(287, ItemBgBlueOffset.Value, 0); }
  public static void AddItemBgPurple(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemBgPurpleOffset) { builder.AddStruct(288, ItemBgPurpleOffset.Value, 0); }
  public static void AddItemBgOrange(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemBgOrangeOffset) { builder.AddStruct(289, ItemBgOrangeOffset.Value, 0); }
  public static void AddItemBgRed(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemBgRedOffset) { builder.AddStruct(290, ItemBgRedOffset.Value, 0); }
  public static void AddItemBgGold(FlatBufferBuilder builder, Offset<StructGuildFlag> ItemBgGoldOffset) { builder.AddStruct(291, ItemBgGoldOffset.Value, 0); }
  /// <summary>
  /// EquipLvLimit starts at Green rather than White, so this group has six int slots, 292 to 297. A
  /// limit of 0 equals the default and is not written.
  /// </summary>
  public static void AddEquipLvLimitGreen(FlatBufferBuilder builder, int EquipLvLimitGreen) { builder.AddInt(292, EquipLvLimitGreen, 0); }
  public static void AddEquipLvLimitBlue(FlatBufferBuilder builder, int EquipLvLimitBlue) { builder.AddInt(293, EquipLvLimitBlue, 0); }
  public static void AddEquipLvLimitPurple(FlatBufferBuilder builder, int EquipLvLimitPurple) { builder.AddInt(294, EquipLvLimitPurple, 0); }
  public static void AddEquipLvLimitOrange(FlatBufferBuilder builder, int EquipLvLimitOrange) { builder.AddInt(295, EquipLvLimitOrange, 0); }
  public static void AddEquipLvLimitRed(FlatBufferBuilder builder, int EquipLvLimitRed) { builder.AddInt(296, EquipLvLimitRed, 0); }
  public static void AddEquipLvLimitGold(FlatBufferBuilder builder, int EquipLvLimitGold) { builder.AddInt(297, EquipLvLimitGold, 0); }
  /// <summary>
  /// Slots 298 and 299 hold two separate int vectors. Nothing here requires them to have the same
  /// length, so callers must keep any pairing between them consistent themselves.
  /// </summary>
  public static void AddDefaultBarrackssoldiers(FlatBufferBuilder builder, VectorOffset DefaultBarrackssoldiersOffset) { builder.AddOffset(298, DefaultBarrackssoldiersOffset.Value, 0); }
  public static VectorOffset CreateDefaultBarrackssoldiersVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartDefaultBarrackssoldiersVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddDefaultBarracksnum(FlatBufferBuilder builder, VectorOffset DefaultBarracksnumOffset) { builder.AddOffset(299, DefaultBarracksnumOffset.Value, 0); }
  public static VectorOffset CreateDefaultBarracksnumVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartDefaultBarracksnumVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slot 300 holds a plain int. Like every AddInt here, a value of 0 is left out and reads back as
  /// 0.
  /// </summary>
  public static void AddSweepLimit(FlatBufferBuilder builder, int SweepLimit) { builder.AddInt(300, SweepLimit, 0); }
  /// <summary>
  /// Slots 301 to 303 hold three more StructGuildFlag fields, each of which must be written inline
  /// on the builder directly before its Add call.
  /// </summary>
  public static void AddBattleMapArena(FlatBufferBuilder builder, Offset<StructGuildFlag> BattleMapArenaOffset) { builder.AddStruct(301, BattleMapArenaOffset.Value, 0); }
  public static void AddBattleMapPlayerCastle(FlatBufferBuilder builder, Offset<StructGuildFlag> BattleMapPlayerCastleOffset) { builder.AddStruct(302, BattleMapPlayerCastleOffset.Value, 0); }
  public static void AddBattleMapMob(FlatBufferBuilder builder, Offset<StructGuildFlag> BattleMapMobOffset) { builder.AddStruct(303, BattleMapMobOffset.Value, 0); }
  public static void AddNotRefreshScienceList(FlatBufferBuilder builder, VectorOffset NotRefreshScienceListOffset) { builder.AddOffset(304, NotRefreshScienceListOffset.Value, 0); }
  /// <summary>
  /// Each enum value is cast to int and written as 4 bytes, so a reader must cast it back. A value
  /// with no named enum member is still written as its raw number.
  /// </summary>
  public static VectorOffset CreateNotRefreshScienceListVector(FlatBufferBuilder builder, EnumPassiveEffectType[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt((int)data[i]); return builder.EndVector(); }
  public static void StartNotRefreshScienceListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddFirstSeniorAltarCD(FlatBufferBuilder builder, int FirstSeniorAltarCD) { builder.AddInt(305, FirstSeniorAltarCD, 0); }
  /// <summary>
  /// Slot 306 stores a single int, and 0 means unset because it equals the default.
  /// </summary>
  public static void AddBindGoogleAccountAward(FlatBufferBuilder builder, int BindGoogleAccountAward) { builder.AddInt(306, BindGoogleAccountAward, 0); }
  public static void AddScoutRange(FlatBufferBuilder builder, VectorOffset ScoutRangeOffset) { builder.AddOffset(307, ScoutRangeOffset.Value, 0); }
  /// <summary>
  /// For data {3, 6}, the loop pushes 6 and then 3, giving a two-element vector that reads [3, 6].
  /// The returned offset goes to AddScoutRange at slot 307.
  /// </summary>
  public static VectorOffset CreateScoutRangeVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartScoutRangeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddScoutSpeed(FlatBufferBuilder builder, VectorOffset ScoutSpeedOffset) { builder.AddOffset(308, ScoutSpeedOffset.Value, 0); }
  /// <summary>
  /// AddFloat writes 4-byte IEEE floats. That is why the same StartVector(4, n, 4) call works for
  /// both float and int vectors.
  /// </summary>
  public static VectorOffset CreateScoutSpeedVector(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddFloat(data[i]); return builder.EndVector(); }
  public static void StartScoutSpeedVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddScoutResourceRange(FlatBufferBuilder builder, VectorOffset ScoutResourceRangeOffset) { builder.AddOffset(309, ScoutResourceRangeOffset.Value, 0); }
  public static VectorOffset CreateScoutResourceRangeVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartScoutResourceRangeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slot 310 is a single int; the scout-related vectors sit in slots 307 to 309 just before it.
  /// </summary>
  public static void AddScoutConsume(FlatBufferBuilder builder, int ScoutConsume) { builder.AddInt(310, ScoutConsume, 0); }
  public static void AddLevelStarReward(FlatBufferBuilder builder, VectorOffset LevelStarRewardOffset) { builder.AddOffset(311, LevelStarRewardOffset.Value, 0); }
  public static VectorOffset CreateLevelStarRewardVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartLevelStarRewardVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// The capital and city reward lists use four separate slots, 312 to 315, with ids and amounts in
  /// different vectors. Their lengths are not linked by this code, so callers must build matching
  /// arrays themselves.
  /// </summary>
  public static void AddCapitalRewardId(FlatBufferBuilder builder, VectorOffset CapitalRewardIdOffset) { builder.AddOffset(312, CapitalRewardIdOffset.Value, 0); }
  public static VectorOffset CreateCapitalRewardIdVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartCapitalRewardIdVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddCityRewardId(FlatBufferBuilder builder, VectorOffset CityRewardIdOffset) { builder.AddOffset(313, CityRewardIdOffset.Value, 0); }
  public static VectorOffset CreateCityRewardIdVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartCityRewardIdVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddCapitalRewardNum(FlatBufferBuilder builder, VectorOffset CapitalRewardNumOffset) { builder.AddOffset(314, CapitalRewardNumOffset.Value, 0); }
  public static VectorOffset CreateCapitalRewardNumVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartCapitalRewardNumVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddCityRewardNum(FlatBufferBuilder builder, VectorOffset CityRewardNumOffset) { builder.AddOffset(315, CityRewardNumOffset.Value, 0); }
  public static VectorOffset CreateCityRewardNumVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartCityRewardNumVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// Slots 316 and 317 are independent ints, and each is left out when it is 0.
  /// </summary>
  public static void AddRaidAttackCd(FlatBufferBuilder builder, int RaidAttackCd) { builder.AddInt(316, RaidAttackCd, 0); }
  public static void AddRaidSafeCd(FlatBufferBuilder builder, int RaidSafeCd) { builder.AddInt(317, RaidSafeCd, 0); }
  public static void AddCityWallCost(FlatBufferBuilder builder, int CityWallCost) { builder.AddInt(318, CityWallCost, 0); }
  /// <summary>
  /// Slot 319 is an int vector built the same back-to-front way as the others. An empty array still
  /// stores an empty list instead of leaving the field absent.
  /// </summary>
  public static void AddCityActivityKingAttack(FlatBufferBuilder builder, VectorOffset CityActivityKingAttackOffset) { builder.AddOffset(319, CityActivityKingAttackOffset.Value, 0); }
  public static VectorOffset CreateCityActivityKingAttackVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartCityActivityKingAttackVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddVisitPer(FlatBufferBuilder builder, VectorOffset VisitPerOffset) { builder.AddOffset(320, VisitPerOffset.Value, 0); }
  public static VectorOffset CreateVisitPerVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartVisitPerVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddVisitCityRatio(FlatBufferBuilder builder, VectorOffset VisitCityRatioOffset) { builder.AddOffset(321, VisitCityRatioOffset.Value, 0); }
  /// <summary>
  /// Float vector for slot 321. For data {0.5f, 1.5f}, 1.5f is pushed first, so readers see [0.5,
  /// 1.5].
  /// </summary>
  public static VectorOffset CreateVisitCityRatioVector(FlatBufferBuilder builder, float[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddFloat(data[i]); return builder.EndVector(); }
  public static void StartVisitCityRatioVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// The float default is 0, and -0.0f compares equal to 0 in C#, so both zeros are skipped and
  /// read back as 0. NaN never equals 0, so it is always stored.
  /// </summary>
  public static void AddVisitSeizePer(FlatBufferBuilder builder, float VisitSeizePer) { builder.AddFloat(322, VisitSeizePer, 0); }
  /// <summary>
  /// Slots 323 to 327 are consecutive int fields. Each is written only when it is non-zero, unless
  /// the builder forces defaults.
  /// </summary>
  public static void AddVisitTotalTime(FlatBufferBuilder builder, int VisitTotalTime) { builder.AddInt(323, VisitTotalTime, 0); }
  public static void AddVisitUpTime(FlatBufferBuilder builder, int VisitUpTime) { builder.AddInt(324, VisitUpTime, 0); }
  public static void AddVisitDailyTime(FlatBufferBuilder builder, int VisitDailyTime) { builder.AddInt(325, VisitDailyTime, 0); }
  public static void AddVisitResetTime(FlatBufferBuilder builder, int VisitResetTime) { builder.AddInt(326, VisitResetTime, 0); }
  public static void AddVisitBuffTime(FlatBufferBuilder builder, int VisitBuffTime) { builder.AddInt(327, VisitBuffTime, 0); }
  /// <summary>
  /// Slot 328 is the highest field in this range. The table must be started with at least 329
  /// fields, and this slot's vtable entry is at byte 4 + 2 × 328 = 660.
  /// </summary>
  public static void AddVisitSeizedGroupLimit(FlatBufferBuilder builder, int VisitSeizedGroupLimit) { builder.AddInt(328, VisitSeizedGroupLimit, 0); }
}


};
