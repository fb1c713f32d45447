/*
 * Writes the General table's fields for vtable slots 134 to 226 into a FlatBuffers buffer, with
 * one static helper per field. Scalar helpers call AddInt or AddFloat with a default of zero.
 * Vector helpers either build a whole vector from an array or open one to be filled element by
 * element. Struct helpers record an inline StructGuildFlag. The helpers share only the
 * FlatBufferBuilder passed in, so call order matters: vectors and their strings are finished
 * first, then the table is started, the Add calls are made, and the table is ended. Each slot
 * number must match whatever reads the table, because a reader finds a field only by its slot's
 * position in the vtable.
 */
using FlatBuffers;

namespace SLGGame.RefData
{
using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public partial struct General : IFlatbufferObject
{
  /// <summary>
  /// The slot number is a vtable index, not a byte offset: slot 134 sits at vtable byte 4 + 134 * 2
  /// = 272. AddOffset turns the absolute VectorOffset into a relative one and skips the field when
  /// the value equals the default 0. A default VectorOffset therefore leaves the field absent,
  /// while the nonzero offset of a built vector, even an empty one, is stored.
  /// </summary>
  public static void AddBartizanScienceIdList(FlatBufferBuilder builder, VectorOffset BartizanScienceIdListOffset) { builder.AddOffset(134, BartizanScienceIdListOffset.Value, 0); }
  /// <summary>
  /// The builder fills its buffer from the end toward the start, so elements are added last to
  /// first to read back in array order. For {5, 7, 9} it writes 9, then 7, then 5, and a reader
  /// sees 5, 7, 9. StartVector(4, n, 4) reserves room for n four-byte ints plus the length prefix
  /// at four-byte alignment. An empty array yields a valid zero-length vector; a null array throws
  /// on data.Length. Call this only while no table is open.
  /// </summary>
  public static VectorOffset CreateBartizanScienceIdListVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  /// <summary>
  /// For filling a vector by hand: after this call, add exactly numElems ints with builder.AddInt
  /// in reverse order, then call builder.EndVector to get the VectorOffset for
  /// AddBartizanScienceIdList. EndVector writes numElems as the length, so adding more or fewer
  /// elements leaves a length that does not match the data.
  /// </summary>
  public static void StartBartizanScienceIdListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddBartizanActorIdList(FlatBufferBuilder builder, VectorOffset BartizanActorIdListOffset) { builder.AddOffset(135, BartizanActorIdListOffset.Value, 0); }
  public static VectorOffset CreateBartizanActorIdListVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartBartizanActorIdListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// A scalar equal to its default is not written unless the builder's ForceDefaults is set.
  /// Storing 0 here is therefore the same as leaving the field out, and a reader gets 0 either way.
  /// </summary>
  public static void AddInitialBartizanActorId(FlatBufferBuilder builder, int InitialBartizanActorId) { builder.AddInt(136, InitialBartizanActorId, 0); }
  /// <summary>
  /// The default is the double 0.0, compared against the float value. Both 0.0f and -0.0f compare
  /// equal to it and are skipped, while any other value, including NaN, is stored.
  /// </summary>
  public static void AddAstrologyStartTime(FlatBufferBuilder builder, float AstrologyStartTime) { builder.AddFloat(137, AstrologyStartTime, 0.0); }
  /// <summary>
  /// Ints are written as four-byte values at four-byte alignment, and any value other than 0,
  /// negatives included, is stored.
  /// </summary>
  public static void AddPurifyEachRoundLevel(FlatBufferBuilder builder, int PurifyEachRoundLevel) { builder.AddInt(138, PurifyEachRoundLevel, 0); }
  public static void AddAddAngerByHPPercent(FlatBufferBuilder builder, int AddAngerByHPPercent) { builder.AddInt(139, AddAngerByHPPercent, 0); }
  public static void AddAddAngerByHPPercentValue(FlatBufferBuilder builder, int AddAngerByHPPercentValue) { builder.AddInt(140, AddAngerByHPPercentValue, 0); }
  /// <summary>
  /// Structs live inline in the table rather than behind an offset. AddStruct expects the
  /// StructGuildFlag to have been written into the builder immediately before this call, inside the
  /// open table. If anything else is written in between, the builder throws because the struct was
  /// not serialized inline. An offset of 0 matches the default and skips the field.
  /// </summary>
  public static void AddActorCampTypeIconMyth(FlatBufferBuilder builder, Offset<StructGuildFlag> ActorCampTypeIconMythOffset) { builder.AddStruct(141, ActorCampTypeIconMythOffset.Value, 0); }
  public static void AddActorCampTypeIconFantasy(FlatBufferBuilder builder, Offset<StructGuildFlag> ActorCampTypeIconFantasyOffset) { builder.AddStruct(142, ActorCampTypeIconFantasyOffset.Value, 0); }
  public static void AddActorCampTypeIconHistory(FlatBufferBuilder builder, Offset<StructGuildFlag> ActorCampTypeIconHistoryOffset) { builder.AddStruct(143, ActorCampTypeIconHistoryOffset.Value, 0); }
  public static void AddActorCampTypeIconChaos(FlatBufferBuilder builder, Offset<StructGuildFlag> ActorCampTypeIconChaosOffset) { builder.AddStruct(144, ActorCampTypeIconChaosOffset.Value, 0); }
  public static void AddTeamIcon(FlatBufferBuilder builder, Offset<StructGuildFlag> TeamIconOffset) { builder.AddStruct(145, TeamIconOffset.Value, 0); }
  public static void AddStratocracySkillUnlockLevel(FlatBufferBuilder builder, VectorOffset stratocracySkillUnlockLevelOffset) { builder.AddOffset(146, stratocracySkillUnlockLevelOffset.Value, 0); }
  public static VectorOffset CreateStratocracySkillUnlockLevelVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartStratocracySkillUnlockLevelVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddRePlayerName(FlatBufferBuilder builder, int RePlayerName) { builder.AddInt(147, RePlayerName, 0); }
  public static void AddMasterPassiveEffectSum(FlatBufferBuilder builder, VectorOffset MasterPassiveEffectSumOffset) { builder.AddOffset(148, MasterPassiveEffectSumOffset.Value, 0); }
  /// <summary>
  /// The elements are offsets to strings that must already exist in the builder, created with
  /// builder.CreateString before this vector is started, because a string cannot be written while a
  /// vector is open. AddOffset without a slot converts each absolute offset into a distance from
  /// the element's own position. The list is therefore stored as four-byte relative references,
  /// again last to first.
  /// </summary>
  public static VectorOffset CreateMasterPassiveEffectSumVector(FlatBufferBuilder builder, StringOffset[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  /// <summary>
  /// When filling by hand, add the Value of an already created StringOffset with builder.AddOffset,
  /// numElems times in reverse order, then call builder.EndVector.
  /// </summary>
  public static void StartMasterPassiveEffectSumVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddCostReset(FlatBufferBuilder builder, int CostReset) { builder.AddInt(149, CostReset, 0); }
  /// <summary>
  /// As with the other vector slots, an empty array still produces a stored field, so the field is
  /// present with length 0 rather than absent.
  /// </summary>
  public static void AddTestActor(FlatBufferBuilder builder, VectorOffset testActorOffset) { builder.AddOffset(150, testActorOffset.Value, 0); }
  public static VectorOffset CreateTestActorVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartTestActorVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddTestArmyApparatus(FlatBufferBuilder builder, int testArmyApparatus) { builder.AddInt(151, testArmyApparatus, 0); }
  public static void AddDrummerShopRefreshTime(FlatBufferBuilder builder, int drummerShopRefreshTime) { builder.AddInt(152, drummerShopRefreshTime, 0); }
  public static void AddDrummerShopLuckgift(FlatBufferBuilder builder, int drummerShopLuckgift) { builder.AddInt(153, drummerShopLuckgift, 0); }
  public static void AddMasterNameMin(FlatBufferBuilder builder, int MasterNameMin) { builder.AddInt(154, MasterNameMin, 0); }
  public static void AddMasterNameMax(FlatBufferBuilder builder, int MasterNameMax) { builder.AddInt(155, MasterNameMax, 0); }
  public static void AddRebirthPrice(FlatBufferBuilder builder, int RebirthPrice) { builder.AddInt(156, RebirthPrice, 0); }
  /// <summary>
  /// The five rank lists in slots 157 to 161 are built the same way, one int vector each. Each must
  /// be finished on its own, since the builder allows one vector open at a time and none while the
  /// table is open.
  /// </summary>
  public static void AddDwarfRank(FlatBufferBuilder builder, VectorOffset DwarfRankOffset) { builder.AddOffset(157, DwarfRankOffset.Value, 0); }
  public static VectorOffset CreateDwarfRankVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartDwarfRankVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddWingRank(FlatBufferBuilder builder, VectorOffset WingRankOffset) { builder.AddOffset(158, WingRankOffset.Value, 0); }
  public static VectorOffset CreateWingRankVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartWingRankVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddRaiderRank(FlatBufferBuilder builder, VectorOffset RaiderRankOffset) { builder.AddOffset(159, RaiderRankOffset.Value, 0); }
  public static VectorOffset CreateRaiderRankVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartRaiderRankVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddArcherRank(FlatBufferBuilder builder, VectorOffset ArcherRankOffset) { builder.AddOffset(160, ArcherRankOffset.Value, 0); }
  public static VectorOffset CreateArcherRankVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartArcherRankVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddWitchRank(FlatBufferBuilder builder, VectorOffset WitchRankOffset) { builder.AddOffset(161, WitchRankOffset.Value, 0); }
  public static VectorOffset CreateWitchRankVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartWitchRankVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddDwarfAttribute(FlatBufferBuilder builder, VectorOffset DwarfAttributeOffset) { builder.AddOffset(162, DwarfAttributeOffset.Value, 0); }
  /// <summary>
  /// Each EnumAttribute is narrowed to sbyte and stored in one byte, so StartVector uses element
  /// size and alignment 1; n elements take n bytes plus the four-byte length prefix. The explicit
  /// cast keeps only the low eight bits, so an enum value outside -128 to 127 would read back as a
  /// different number. Order is reversed as in the int vectors: {A, B} is written B then A.
  /// </summary>
  public static VectorOffset CreateDwarfAttributeVector(FlatBufferBuilder builder, EnumAttribute[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte((sbyte)data[i]); return builder.EndVector(); }
  /// <summary>
  /// When filling by hand, add numElems values with builder.AddSbyte, last element first, then call
  /// builder.EndVector.
  /// </summary>
  public static void StartDwarfAttributeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddWingAttribute(FlatBufferBuilder builder, VectorOffset WingAttributeOffset) { builder.AddOffset(163, WingAttributeOffset.Value, 0); }
  public static VectorOffset CreateWingAttributeVector(FlatBufferBuilder builder, EnumAttribute[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte((sbyte)data[i]); return builder.EndVector(); }
  public static void StartWingAttributeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddRaiderAttribute(FlatBufferBuilder builder, VectorOffset RaiderAttributeOffset) { builder.AddOffset(164, RaiderAttributeOffset.Value, 0); }
  public static VectorOffset CreateRaiderAttributeVector(FlatBufferBuilder builder, EnumAttribute[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte((sbyte)data[i]); return builder.EndVector(); }
  public static void StartRaiderAttributeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddArcherAttribute(FlatBufferBuilder builder, VectorOffset ArcherAttributeOffset) { builder.AddOffset(165, ArcherAttributeOffset.Value, 0); }
  public static VectorOffset CreateArcherAttributeVector(FlatBufferBuilder builder, EnumAttribute[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte((sbyte)data[i]); return builder.EndVector(); }
  public static void StartArcherAttributeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddWithcAttribute(FlatBufferBuilder builder, VectorOffset WithcAttributeOffset) { builder.AddOffset(166, WithcAttributeOffset.Value, 0); }
  public static VectorOffset CreateWithcAttributeVector(FlatBufferBuilder builder, EnumAttribute[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte((sbyte)data[i]); return builder.EndVector(); }
  public static void StartWithcAttributeVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  public static void AddBuildArmsSort(FlatBufferBuilder builder, VectorOffset BuildArmsSortOffset) { builder.AddOffset(167, BuildArmsSortOffset.Value, 0); }
  public static VectorOffset CreateBuildArmsSortVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartBuildArmsSortVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// The six icon slots 168 to 173 each take a StructGuildFlag. Every struct must be written
  /// immediately before its own AddStruct call, so two of them cannot be prepared ahead and then
  /// added together. Write one struct and add it, then write the next.
  /// </summary>
  public static void AddSoldierHPIcon(FlatBufferBuilder builder, Offset<StructGuildFlag> soldierHPIconOffset) { builder.AddStruct(168, soldierHPIconOffset.Value, 0); }
  public static void AddSoldierPhyAtkIcon(FlatBufferBuilder builder, Offset<StructGuildFlag> soldierPhyAtkIconOffset) { builder.AddStruct(169, soldierPhyAtkIconOffset.Value, 0); }
  public static void AddSoldierMagAtkIcon(FlatBufferBuilder builder, Offset<StructGuildFlag> soldierMagAtkIconOffset) { builder.AddStruct(170, soldierMagAtkIconOffset.Value, 0); }
  public static void AddSoldierPhyDefIcon(FlatBufferBuilder builder, Offset<StructGuildFlag> soldierPhyDefIconOffset) { builder.AddStruct(171, soldierPhyDefIconOffset.Value, 0); }
  public static void AddSoldierMagDefIcon(FlatBufferBuilder builder, Offset<StructGuildFlag> soldierMagDefIconOffset) { builder.AddStruct(172, soldierMagDefIconOffset.Value, 0); }
  public static void AddSoldierWeightIcon(FlatBufferBuilder builder, Offset<StructGuildFlag> soldierWeightIconOffset) { builder.AddStruct(173, soldierWeightIconOffset.Value, 0); }
  public static void AddLowPubRefresh(FlatBufferBuilder builder, VectorOffset LowPubRefreshOffset) { builder.AddOffset(174, LowPubRefreshOffset.Value, 0); }
  public static VectorOffset CreateLowPubRefreshVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartLowPubRefreshVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddSeniorPubRefresh(FlatBufferBuilder builder, VectorOffset SeniorPubRefreshOffset) { builder.AddOffset(175, SeniorPubRefreshOffset.Value, 0); }
  public static VectorOffset CreateSeniorPubRefreshVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartSeniorPubRefreshVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddPubRefreshCost(FlatBufferBuilder builder, int PubRefreshCost) { builder.AddInt(176, PubRefreshCost, 0); }
  /// <summary>
  /// This field uses the same StructGuildFlag type and the same inline rule: write the struct, then
  /// call this at once.
  /// </summary>
  public static void AddPubStarCondition(FlatBufferBuilder builder, Offset<StructGuildFlag> PubStarConditionOffset) { builder.AddStruct(177, PubStarConditionOffset.Value, 0); }
  /// <summary>
  /// The four region bounds in slots 178 to 181 are independent floats. Nothing here checks that a
  /// min is below its max, and any bound equal to 0 is left out of the buffer and reads back as 0.
  /// </summary>
  public static void AddInitializationMapRegionXmin(FlatBufferBuilder builder, float InitializationMapRegionXmin) { builder.AddFloat(178, InitializationMapRegionXmin, 0.0); }
  public static void AddInitializationMapRegionXmax(FlatBufferBuilder builder, float InitializationMapRegionXmax) { builder.AddFloat(179, InitializationMapRegionXmax, 0.0); }
  public static void AddInitializationMapRegionYmin(FlatBufferBuilder builder, float InitializationMapRegionYmin) { builder.AddFloat(180, InitializationMapRegionYmin, 0.0); }
  public static void AddInitializationMapRegionYmax(FlatBufferBuilder builder, float InitializationMapRegionYmax) { builder.AddFloat(181, InitializationMapRegionYmax, 0.0); }
  public static void AddPublicResetTime(FlatBufferBuilder builder, int PublicResetTime) { builder.AddInt(182, PublicResetTime, 0); }
  public static void AddTaskMaxActivity(FlatBufferBuilder builder, int TaskMaxActivity) { builder.AddInt(183, TaskMaxActivity, 0); }
  public static void AddArena1ChallengeNum(FlatBufferBuilder builder, int Arena1ChallengeNum) { builder.AddInt(184, Arena1ChallengeNum, 0); }
  public static void AddArena1BuyNum(FlatBufferBuilder builder, int Arena1BuyNum) { builder.AddInt(185, Arena1BuyNum, 0); }
  public static void AddArena1Price(FlatBufferBuilder builder, int Arena1Price) { builder.AddInt(186, Arena1Price, 0); }
  public static void AddArena1RewardTimes(FlatBufferBuilder builder, VectorOffset Arena1RewardTimesOffset) { builder.AddOffset(187, Arena1RewardTimesOffset.Value, 0); }
  public static VectorOffset CreateArena1RewardTimesVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartArena1RewardTimesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// The float is stored as given with no range check, so 0.25 is written as 0.25 and 1.5 as 1.5,
  /// while 0 is omitted.
  /// </summary>
  public static void AddWoundedSoldiersPercent(FlatBufferBuilder builder, float WoundedSoldiersPercent) { builder.AddFloat(188, WoundedSoldiersPercent, 0.0); }
  public static void AddCastleRank(FlatBufferBuilder builder, VectorOffset CastleRankOffset) { builder.AddOffset(189, CastleRankOffset.Value, 0); }
  public static VectorOffset CreateCastleRankVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartCastleRankVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddTowerLevel(FlatBufferBuilder builder, VectorOffset TowerLevelOffset) { builder.AddOffset(190, TowerLevelOffset.Value, 0); }
  public static VectorOffset CreateTowerLevelVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartTowerLevelVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddBloodChangeSpeed(FlatBufferBuilder builder, float BloodChangeSpeed) { builder.AddFloat(191, BloodChangeSpeed, 0.0); }
  public static void AddShieldSfx(FlatBufferBuilder builder, Offset<StructGuildFlag> ShieldSfxOffset) { builder.AddStruct(192, ShieldSfxOffset.Value, 0); }
  public static void AddAstrologyUnlockLevel(FlatBufferBuilder builder, VectorOffset AstrologyUnlockLevelOffset) { builder.AddOffset(193, AstrologyUnlockLevelOffset.Value, 0); }
  public static VectorOffset CreateAstrologyUnlockLevelVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartAstrologyUnlockLevelVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  /// <summary>
  /// This float and the int in slot 195 both take four bytes in the table. AddFloat and AddInt each
  /// align their value to four bytes before writing it.
  /// </summary>
  public static void AddPowerCalK(FlatBufferBuilder builder, float PowerCalK) { builder.AddFloat(194, PowerCalK, 0.0); }
  public static void AddPowerCalP(FlatBufferBuilder builder, int PowerCalP) { builder.AddInt(195, PowerCalP, 0); }
  public static void AddDungeonBattleTime(FlatBufferBuilder builder, int DungeonBattleTime) { builder.AddInt(196, DungeonBattleTime, 0); }
  public static void AddBuildingIdleSfx(FlatBufferBuilder builder, Offset<StructGuildFlag> BuildingIdleSfxOffset) { builder.AddStruct(197, BuildingIdleSfxOffset.Value, 0); }
  public static void AddPlayerCityShieldSfx(FlatBufferBuilder builder, Offset<StructGuildFlag> PlayerCityShieldSfxOffset) { builder.AddStruct(198, PlayerCityShieldSfxOffset.Value, 0); }
  public static void AddRankingListNeedIntegral(FlatBufferBuilder builder, int RankingListNeedIntegral) { builder.AddInt(199, RankingListNeedIntegral, 0); }
  /// <summary>
  /// The rank icon, reward icon and background slots 200 to 211 are twelve struct fields, each
  /// under the inline rule: build one StructGuildFlag and add it before building the next.
  /// </summary>
  public static void AddRankIcon1(FlatBufferBuilder builder, Offset<StructGuildFlag> RankIcon1Offset) { builder.AddStruct(200, RankIcon1Offset.Value, 0); }
  public static void AddRankIcon2(FlatBufferBuilder builder, Offset<StructGuildFlag> RankIcon2Offset) { builder.AddStruct(201, RankIcon2Offset.Value, 0); }
  public static void AddRankIcon3(FlatBufferBuilder builder, Offset<StructGuildFlag> RankIcon3Offset) { builder.AddStruct(202, RankIcon3Offset.Value, 0); }
  public static void AddRankRewardIcon1(FlatBufferBuilder builder, Offset<StructGuildFlag> RankRewardIcon1Offset) { builder.AddStruct(203, RankRewardIcon1Offset.Value, 0); }
  public static void AddRankRewardIcon2(FlatBufferBuilder builder, Offset<StructGuildFlag> RankRewardIcon2Offset) { builder.AddStruct(204, RankRewardIcon2Offset.Value, 0); }
  public static void AddRankRewardIcon3(FlatBufferBuilder builder, Offset<StructGuildFlag> RankRewardIcon3Offset) { builder.AddStruct(205, RankRewardIcon3Offset.Value, 0); }
  public static void AddRankRewardIcon4(FlatBufferBuilder builder, Offset<StructGuildFlag> RankRewardIcon4Offset) { builder.AddStruct(206, RankRewardIcon4Offset.Value, 0); }
  public static void AddRankBg0(FlatBufferBuilder builder, Offset<StructGuildFlag> RankBg0Offset) { builder.AddStruct(207, RankBg0Offset.Value, 0); }
  public static void AddRankBg1(FlatBufferBuilder builder, Offset<StructGuildFlag> RankBg1Offset) { builder.AddStruct(208, RankBg1Offset.Value, 0); }
  public static void AddRankBg2(FlatBufferBuilder builder, Offset<StructGuildFlag> RankBg2Offset) { builder.AddStruct(209, RankBg2Offset.Value, 0); }
  public static void AddRankBg3(FlatBufferBuilder builder, Offset<StructGuildFlag> RankBg3Offset) { builder.AddStruct(210, RankBg3Offset.Value, 0); }
  public static void AddRankBg4(FlatBufferBuilder builder, Offset<StructGuildFlag> RankBg4Offset) { builder.AddStruct(211, RankBg4Offset.Value, 0); }
  public static void AddAbandonGuildCityLimit(FlatBufferBuilder builder, int AbandonGuildCityLimit) { builder.AddInt(212, AbandonGuildCityLimit, 0); }
  public static void AddWorldCityWarTime(FlatBufferBuilder builder, int WorldCityWarTime) { builder.AddInt(213, WorldCityWarTime, 0); }
  public static void AddAbandonedCityProtectTime(FlatBufferBuilder builder, int AbandonedCityProtectTime) { builder.AddInt(214, AbandonedCityProtectTime, 0); }
  public static void AddCollectSpeedByCity(FlatBufferBuilder builder, float CollectSpeedByCity) { builder.AddFloat(215, CollectSpeedByCity, 0.0); }
  /// <summary>
  /// The ids in slots 216 to 220 are plain ints, and 0 is never written, so it cannot be told apart
  /// from an unset field.
  /// </summary>
  public static void AddBGMCity(FlatBufferBuilder builder, int BGMCity) { builder.AddInt(216, BGMCity, 0); }
  public static void AddBGMWorld(FlatBufferBuilder builder, int BGMWorld) { builder.AddInt(217, BGMWorld, 0); }
  public static void AddBGMGuild(FlatBufferBuilder builder, int BGMGuild) { builder.AddInt(218, BGMGuild, 0); }
  public static void AddBGMPvP(FlatBufferBuilder builder, int BGMPvP) { builder.AddInt(219, BGMPvP, 0); }
  public static void AddBGMPvE(FlatBufferBuilder builder, int BGMPvE) { builder.AddInt(220, BGMPvE, 0); }
  /// <summary>
  /// Slot 221 holds a byte vector of EnumGiftType values rather than ints, so its offset must come
  /// from CreateGiftBagVector or a vector started with StartGiftBagVector.
  /// </summary>
  public static void AddGiftBag(FlatBufferBuilder builder, VectorOffset GiftBagOffset) { builder.AddOffset(221, GiftBagOffset.Value, 0); }
  /// <summary>
  /// This uses the same one-byte layout as the attribute vectors. Each EnumGiftType is cast to
  /// sbyte, keeping its low eight bits, and written last to first with alignment 1.
  /// </summary>
  public static VectorOffset CreateGiftBagVector(FlatBufferBuilder builder, EnumGiftType[] data) { builder.StartVector(1, data.Length, 1); for (int i = data.Length - 1; i >= 0; i--) builder.AddSbyte((sbyte)data[i]); return builder.EndVector(); }
  public static void StartGiftBagVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(1, numElems, 1); }
  /// <summary>
  /// Slots 222 to 226 are ints written the same way. Calling the same Add twice for one table
  /// points the vtable slot at the later value, while the earlier bytes stay unused in the buffer.
  /// </summary>
  public static void AddAbandonGuildCityCountDown(FlatBufferBuilder builder, int AbandonGuildCityCountDown) { builder.AddInt(222, AbandonGuildCityCountDown, 0); }
  public static void AddGuildApplyLimit(FlatBufferBuilder builder, int GuildApplyLimit) { builder.AddInt(223, GuildApplyLimit, 0); }
  public static void AddGuildAppliedLimit(FlatBufferBuilder builder, int GuildAppliedLimit) { builder.AddInt(224, GuildAppliedLimit, 0); }
  public static void AddGuildAutoDisbandedDay(FlatBufferBuilder builder, int GuildAutoDisbandedDay) { builder.AddInt(225, GuildAutoDisbandedDay, 0); }
  /// <summary>
  /// Slot 226 is the highest slot these helpers set. For this field to be recorded, the table must
  /// be started with room for at least 227 fields (slots 0 to 226).
  /// </summary>
  public static void AddGuildAutoDisbandedLimit(FlatBufferBuilder builder, int GuildAutoDisbandedLimit) { builder.AddInt(226, GuildAutoDisbandedLimit, 0); }
}
}
