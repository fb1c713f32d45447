/*
 * Gives read-only, typed access to the fields of one table stored in a FlatBuffers buffer: floats,
 * ints, int vectors, byte-sized enum vectors, a string vector, a vector of 8-byte structs, and
 * inline StructGuildFlag structs. Every accessor first calls __p.__offset with a fixed vtable
 * slot. A result of zero means the field was never written, and the accessor then returns the
 * type's default (0, 0.0f, null or length 0) without reading any data. Otherwise it reads at the
 * table position plus that offset, or, for vectors, follows __vector to the element data and steps
 * by the element size. Nothing is cached or written, so each call reads the buffer again, and
 * results stay valid only while the underlying ByteBuffer and the position held in __p stay
 * unchanged.
 */
using System;
using FlatBuffers;

namespace SLGGame.RefData {
public partial struct General : IFlatbufferObject {
  /// <summary>
  /// The slot number is the FlatBuffers vtable offset for this field. Slots begin at 4 and grow by
  /// 2 per field id, so 210 is field id (210 - 4) / 2 = 103. Changing a slot here without changing
  /// the schema would make this getter read a different field from existing buffers.
  /// </summary>
  public float ForceSlopeParameter { get { int o = __p.__offset(210); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float AttackCorrectionParameter { get { int o = __p.__offset(212); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float DefenceCorrectionParameter { get { int o = __p.__offset(214); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float DamageCorrectionParameter { get { int o = __p.__offset(216); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// An absent field and a field stored as 0.0f both return 0.0f here, because FlatBuffers may
  /// leave out values equal to the default. Callers cannot tell "not configured" from "configured
  /// as zero" through this getter.
  /// </summary>
  public float IntellectDamageAdditionCoefficient { get { int o = __p.__offset(218); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float StrengthDamageAdditionCoefficient { get { int o = __p.__offset(220); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float PhysiqueDamageAdditionCoefficient { get { int o = __p.__offset(222); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// The addition and reduction coefficient groups use consecutive slots, 218 to 228. Each getter
  /// is independent, so reading one never depends on another being present.
  /// </summary>
  public float IntellectDamageReductionCoefficient { get { int o = __p.__offset(224); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float StrengthDamageReductionCoefficient { get { int o = __p.__offset(226); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float PhysiqueDamageReductionCoefficient { get { int o = __p.__offset(228); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// The float is read straight from the table at bb_pos + o, with no indirection, because scalars
  /// are stored inline in the table.
  /// </summary>
  public float RestraintReductionCoefficient { get { int o = __p.__offset(230); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// The elements are fixed-size structs stored inline in the vector, so element j starts at
  /// __vector(o) + j * 8. The element size of 8 must match the StructHeroHpCondition layout. For
  /// example, j = 2 starts 16 bytes into the vector data. j is not compared with
  /// HeroHpConditionLength here, so callers should keep 0 &lt;= j &lt; HeroHpConditionLength. The
  /// method returns null only when the whole field is absent.
  /// </summary>
  public SLGGame.RefData.StructHeroHpCondition? HeroHpCondition(int j) { int o = __p.__offset(232); return o != 0 ? (SLGGame.RefData.StructHeroHpCondition?)(new SLGGame.RefData.StructHeroHpCondition()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  /// <summary>
  /// __vector_len reads the element count stored just before the vector data. It is an element
  /// count, not a byte count, so a 3-element vector returns 3, and an absent field returns 0.
  /// </summary>
  public int HeroHpConditionLength { get { int o = __p.__offset(232); return o != 0 ? __p.__vector_len(o) : 0; } }
  public float TestScenceBattleSpeed { get { int o = __p.__offset(234); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float TwiceBattleSpeed { get { int o = __p.__offset(236); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float BlackScreenFreezeTime { get { int o = __p.__offset(238); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// Int fields use GetInt at the inline position, in the same way as the float fields. An absent
  /// field yields 0, which callers must treat as a possible "unset" value.
  /// </summary>
  public int HeroSkilllFlashSfx { get { int o = __p.__offset(240); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int SkillShieldSfx { get { int o = __p.__offset(242); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int TutorialAllyTeam { get { int o = __p.__offset(244); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int TutorialEnemyTeam { get { int o = __p.__offset(246); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// Int vectors store 4-byte elements, so element j is read at __vector(o) + j * 4. For example, j
  /// = 3 reads 12 bytes past the start of the data. An absent vector returns 0 for any j, which
  /// cannot be told apart from a stored 0.
  /// </summary>
  public int PlayerBuffIdList(int j) { int o = __p.__offset(248); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  /// <summary>
  /// Loops over PlayerBuffIdList should use this count as their bound. An absent field gives 0, so
  /// such a loop simply does not run.
  /// </summary>
  public int PlayerBuffIdListLength { get { int o = __p.__offset(248); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Returns the vector's raw bytes without converting them to ints, or null when the field is
  /// absent. For an int vector the segment holds Length * 4 bytes in FlatBuffers' little-endian
  /// order.
  /// </summary>
  public ArraySegment<byte>? GetPlayerBuffIdListBytes() { return __p.__vector_as_arraysegment(248); }
  public int FrozenPhysDmgReduction { get { int o = __p.__offset(250); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int PetrifactionMagicDmgReduction { get { int o = __p.__offset(252); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// Scalar getters start again after the vector triple at slot 248. Slots keep rising by 2 with no
  /// gap, so every field id from here on is one higher than the one before.
  /// </summary>
  public float WallFinalDmgReductionCoefficient { get { int o = __p.__offset(254); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float MagicGunDamageAdditionCoefficient { get { int o = __p.__offset(256); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float RocketCarDamageAdditionCoefficient { get { int o = __p.__offset(258); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// The three ActorIdTo getters at 260, 262 and 264 are separate int fields. Each falls back to 0
  /// on its own when absent.
  /// </summary>
  public int ActorIdToMagicGun { get { int o = __p.__offset(260); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int ActorIdToRocketCar { get { int o = __p.__offset(262); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int ActorIdToMagicWheel { get { int o = __p.__offset(264); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public float HypnosisCompelTime { get { int o = __p.__offset(266); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public int DispelSfx { get { int o = __p.__offset(268); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int PurifySfx { get { int o = __p.__offset(270); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// This vector and BartizanActorIdList at 274 are read independently. Nothing here checks that
  /// their lengths match, so code that pairs them by index must check both Length values.
  /// </summary>
  public int BartizanScienceIdList(int j) { int o = __p.__offset(272); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int BartizanScienceIdListLength { get { int o = __p.__offset(272); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetBartizanScienceIdListBytes() { return __p.__vector_as_arraysegment(272); }
  public int BartizanActorIdList(int j) { int o = __p.__offset(274); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int BartizanActorIdListLength { get { int o = __p.__offset(274); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetBartizanActorIdListBytes() { return __p.__vector_as_arraysegment(274); }
  /// <summary>
  /// A single int read inline, kept apart from the BartizanActorIdList vector. An absent field
  /// yields 0.
  /// </summary>
  public int InitialBartizanActorId { get { int o = __p.__offset(276); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public float AstrologyStartTime { get { int o = __p.__offset(278); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public int PurifyEachRoundLevel { get { int o = __p.__offset(280); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int AddAngerByHPPercent { get { int o = __p.__offset(282); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int AddAngerByHPPercentValue { get { int o = __p.__offset(284); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// StructGuildFlag is stored inline inside the table, not behind an offset, so __assign is given
  /// o + bb_pos directly instead of following a reference. A new struct value is built on every
  /// call, and null is returned only when the field is absent.
  /// </summary>
  public SLGGame.RefData.StructGuildFlag? ActorCampTypeIconMyth { get { int o = __p.__offset(286); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? ActorCampTypeIconFantasy { get { int o = __p.__offset(288); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? ActorCampTypeIconHistory { get { int o = __p.__offset(290); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? ActorCampTypeIconChaos { get { int o = __p.__offset(292); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? TeamIcon { get { int o = __p.__offset(294); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  /// <summary>
  /// Each call repeats the vtable lookup before indexing. Code that reads many elements in a loop
  /// pays this lookup once per element.
  /// </summary>
  public int StratocracySkillUnlockLevel(int j) { int o = __p.__offset(296); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int StratocracySkillUnlockLevelLength { get { int o = __p.__offset(296); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetStratocracySkillUnlockLevelBytes() { return __p.__vector_as_arraysegment(296); }
  public int RePlayerName { get { int o = __p.__offset(298); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// Each vector slot holds a 4-byte offset to a string, so __string is given the slot address
  /// __vector(o) + j * 4 and follows it to the string bytes. The method returns null when the whole
  /// field is absent. It is the only string-valued accessor in this struct.
  /// </summary>
  public string MasterPassiveEffectSum(int j) { int o = __p.__offset(300); return o != 0 ? __p.__string(__p.__vector(o) + j * 4) : null; }
  /// <summary>
  /// This gives the number of strings, not bytes. No byte-segment accessor is provided for this
  /// vector, because its elements are offsets rather than values.
  /// </summary>
  public int MasterPassiveEffectSumLength { get { int o = __p.__offset(300); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int CostReset { get { int o = __p.__offset(302); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int TestActor(int j) { int o = __p.__offset(304); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int TestActorLength { get { int o = __p.__offset(304); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetTestActorBytes() { return __p.__vector_as_arraysegment(304); }
  public int TestArmyApparatus { get { int o = __p.__offset(306); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int DrummerShopRefreshTime { get { int o = __p.__offset(308); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int DrummerShopLuckgift { get { int o = __p.__offset(310); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// MasterNameMin and MasterNameMax are separate fields that both default to 0. Nothing here makes
  /// sure that the minimum is no larger than the maximum.
  /// </summary>
  public int MasterNameMin { get { int o = __p.__offset(312); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int MasterNameMax { get { int o = __p.__offset(314); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int RebirthPrice { get { int o = __p.__offset(316); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// The five rank vectors, DwarfRank through WitchRank at slots 318 to 326, share one layout:
  /// 4-byte ints with a Length and a raw-bytes accessor. Their lengths are independent of each
  /// other and of the matching attribute vectors.
  /// </summary>
  public int DwarfRank(int j) { int o = __p.__offset(318); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int DwarfRankLength { get { int o = __p.__offset(318); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetDwarfRankBytes() { return __p.__vector_as_arraysegment(318); }
  public int WingRank(int j) { int o = __p.__offset(320); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int WingRankLength { get { int o = __p.__offset(320); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetWingRankBytes() { return __p.__vector_as_arraysegment(320); }
  public int RaiderRank(int j) { int o = __p.__offset(322); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int RaiderRankLength { get { int o = __p.__offset(322); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetRaiderRankBytes() { return __p.__vector_as_arraysegment(322); }
  public int ArcherRank(int j) { int o = __p.__offset(324); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int ArcherRankLength { get { int o = __p.__offset(324); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetArcherRankBytes() { return __p.__vector_as_arraysegment(324); }
  public int WitchRank(int j) { int o = __p.__offset(326); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int WitchRankLength { get { int o = __p.__offset(326); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetWitchRankBytes() { return __p.__vector_as_arraysegment(326); }
  /// <summary>
  /// Enum vectors store one signed byte per element, so the index is added without scaling: element
  /// j is at __vector(o) + j. The sbyte is cast straight to EnumAttribute, so a stored value with
  /// no named member still comes back as that number. An absent field yields (EnumAttribute)0.
  /// </summary>
  public SLGGame.RefData.EnumAttribute DwarfAttribute(int j) { int o = __p.__offset(328); return o != 0 ? (SLGGame.RefData.EnumAttribute)__p.bb.GetSbyte(__p.__vector(o) + j) : (SLGGame.RefData.EnumAttribute)0; }
  /// <summary>
  /// For byte-sized vectors the element count and the byte count are the same, so this equals the
  /// size of GetDwarfAttributeBytes when the field is present.
  /// </summary>
  public int DwarfAttributeLength { get { int o = __p.__offset(328); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetDwarfAttributeBytes() { return __p.__vector_as_arraysegment(328); }
  public SLGGame.RefData.EnumAttribute WingAttribute(int j) { int o = __p.__offset(330); return o != 0 ? (SLGGame.RefData.EnumAttribute)__p.bb.GetSbyte(__p.__vector(o) + j) : (SLGGame.RefData.EnumAttribute)0; }
  public int WingAttributeLength { get { int o = __p.__offset(330); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetWingAttributeBytes() { return __p.__vector_as_arraysegment(330); }
  public SLGGame.RefData.EnumAttribute RaiderAttribute(int j) { int o = __p.__offset(332); return o != 0 ? (SLGGame.RefData.EnumAttribute)__p.bb.GetSbyte(__p.__vector(o) + j) : (SLGGame.RefData.EnumAttribute)0; }
  public int RaiderAttributeLength { get { int o = __p.__offset(332); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetRaiderAttributeBytes() { return __p.__vector_as_arraysegment(332); }
  public SLGGame.RefData.EnumAttribute ArcherAttribute(int j) { int o = __p.__offset(334); return o != 0 ? (SLGGame.RefData.EnumAttribute)__p.bb.GetSbyte(__p.__vector(o) + j) : (SLGGame.RefData.EnumAttribute)0; }
  public int ArcherAttributeLength { get { int o = __p.__offset(334); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetArcherAttributeBytes() { return __p.__vector_as_arraysegment(334); }
  /// <summary>
  /// WithcAttribute at slot 336 follows the same one-byte enum layout as the four attribute vectors
  /// before it.
  /// </summary>
  public SLGGame.RefData.EnumAttribute WithcAttribute(int j) { int o = __p.__offset(336); return o != 0 ? (SLGGame.RefData.EnumAttribute)__p.bb.GetSbyte(__p.__vector(o) + j) : (SLGGame.RefData.EnumAttribute)0; }
  public int WithcAttributeLength { get { int o = __p.__offset(336); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetWithcAttributeBytes() { return __p.__vector_as_arraysegment(336); }
  /// <summary>
  /// Int vector read at 4 bytes per element. An absent field gives length 0, and 0 for any index.
  /// </summary>
  public int BuildArmsSort(int j) { int o = __p.__offset(338); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int BuildArmsSortLength { get { int o = __p.__offset(338); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetBuildArmsSortBytes() { return __p.__vector_as_arraysegment(338); }
  /// <summary>
  /// The six Soldier icon getters, slots 340 to 350, use the same inline StructGuildFlag pattern as
  /// ActorCampTypeIconMyth. Each one can be null on its own.
  /// </summary>
  public SLGGame.RefData.StructGuildFlag? SoldierHPIcon { get { int o = __p.__offset(340); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? SoldierPhyAtkIcon { get { int o = __p.__offset(342); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? SoldierMagAtkIcon { get { int o = __p.__offset(344); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? SoldierPhyDefIcon { get { int o = __p.__offset(346); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? SoldierMagDefIcon { get { int o = __p.__offset(348); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? SoldierWeightIcon { get { int o = __p.__offset(350); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  /// <summary>
  /// LowPubRefresh and SeniorPubRefresh are separate int vectors at slots 352 and 354. They may
  /// differ in length, so check each Length before indexing.
  /// </summary>
  public int LowPubRefresh(int j) { int o = __p.__offset(352); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int LowPubRefreshLength { get { int o = __p.__offset(352); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetLowPubRefreshBytes() { return __p.__vector_as_arraysegment(352); }
  public int SeniorPubRefresh(int j) { int o = __p.__offset(354); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int SeniorPubRefreshLength { get { int o = __p.__offset(354); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetSeniorPubRefreshBytes() { return __p.__vector_as_arraysegment(354); }
  public int PubRefreshCost { get { int o = __p.__offset(356); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public SLGGame.RefData.StructGuildFlag? PubStarCondition { get { int o = __p.__offset(358); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  /// <summary>
  /// The four map region bounds at slots 360 to 366 are separate floats, each defaulting to 0.0f.
  /// An unset region therefore reads as the single point (0, 0), and min &lt;= max is not enforced
  /// here.
  /// </summary>
  public float InitializationMapRegionXmin { get { int o = __p.__offset(360); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float InitializationMapRegionXmax { get { int o = __p.__offset(362); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float InitializationMapRegionYmin { get { int o = __p.__offset(364); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public float InitializationMapRegionYmax { get { int o = __p.__offset(366); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public int PublicResetTime { get { int o = __p.__offset(368); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int TaskMaxActivity { get { int o = __p.__offset(370); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int Arena1ChallengeNum { get { int o = __p.__offset(372); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int Arena1BuyNum { get { int o = __p.__offset(374); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int Arena1Price { get { int o = __p.__offset(376); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// Int vector at 4 bytes per element. For example, a stored vector of length 3 gives valid
  /// indices 0 to 2, with element 2 read 8 bytes past the start of the data.
  /// </summary>
  public int Arena1RewardTimes(int j) { int o = __p.__offset(378); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int Arena1RewardTimesLength { get { int o = __p.__offset(378); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetArena1RewardTimesBytes() { return __p.__vector_as_arraysegment(378); }
  public float WoundedSoldiersPercent { get { int o = __p.__offset(380); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  /// <summary>
  /// CastleRank and TowerLevel are consecutive int vectors with independent lengths. Neither one is
  /// used to index into the other here.
  /// </summary>
  public int CastleRank(int j) { int o = __p.__offset(382); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int CastleRankLength { get { int o = __p.__offset(382); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetCastleRankBytes() { return __p.__vector_as_arraysegment(382); }
  public int TowerLevel(int j) { int o = __p.__offset(384); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int TowerLevelLength { get { int o = __p.__offset(384); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetTowerLevelBytes() { return __p.__vector_as_arraysegment(384); }
  public float BloodChangeSpeed { get { int o = __p.__offset(386); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public SLGGame.RefData.StructGuildFlag? ShieldSfx { get { int o = __p.__offset(388); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public int AstrologyUnlockLevel(int j) { int o = __p.__offset(390); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int AstrologyUnlockLevelLength { get { int o = __p.__offset(390); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ArraySegment<byte>? GetAstrologyUnlockLevelBytes() { return __p.__vector_as_arraysegment(390); }
  /// <summary>
  /// This value is a float, while PowerCalP in the next slot is an int. Each getter must use the
  /// read method that matches its schema type (GetFloat or GetInt), or it will misread the 4 bytes
  /// stored at that position.
  /// </summary>
  public float PowerCalK { get { int o = __p.__offset(392); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public int PowerCalP { get { int o = __p.__offset(394); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int DungeonBattleTime { get { int o = __p.__offset(396); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public SLGGame.RefData.StructGuildFlag? BuildingIdleSfx { get { int o = __p.__offset(398); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public SLGGame.RefData.StructGuildFlag? PlayerCityShieldSfx { get { int o = __p.__offset(400); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
  public int RankingListNeedIntegral { get { int o = __p.__offset(402); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// The highest slot, 404, corresponds to field id (404 - 4) / 2 = 200. It uses the same inline
  /// struct pattern as the other icons and returns null when absent.
  /// </summary>
  public SLGGame.RefData.StructGuildFlag? RankIcon1 { get { int o = __p.__offset(404); return o != 0 ? (SLGGame.RefData.StructGuildFlag?)(new SLGGame.RefData.StructGuildFlag()).__assign(o + __p.bb_pos, __p.bb) : null; } }
}
}
