using System;
using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

namespace SLGGame.RefData
{
/// <summary>
/// 地图怪物
/// </summary>
public struct GrandMapMonster : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GrandMapMonster GetRootAsGrandMapMonster(ByteBuffer _bb) { return GetRootAsGrandMapMonster(_bb, new GrandMapMonster()); }
  public static GrandMapMonster GetRootAsGrandMapMonster(ByteBuffer _bb, GrandMapMonster obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GrandMapMonster __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// 类型
  /// </summary>
  public SLGGame.RefData.EnumMonsterType Type { get { int o = __p.__offset(6); return (SLGGame.RefData.EnumMonsterType)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
  /// <summary>
  /// 怪物等级
  /// </summary>
  public SLGGame.RefData.EnumMonsterRank Rank { get { int o = __p.__offset(8); return (SLGGame.RefData.EnumMonsterRank)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
  /// <summary>
  /// 怪物等级
  /// </summary>
  public int Level { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)1; } }
  /// <summary>
  /// 立绘
  /// </summary>
  public SLGGame.RefData.StructCommonResource? Sprite(int j) { int o = __p.__offset(12); return o != 0 ? (SLGGame.RefData.StructCommonResource?)(new SLGGame.RefData.StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int SpriteLength { get { int o = __p.__offset(12); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// 小图标
  /// </summary>
  public SLGGame.RefData.StructCommonResource? Icon(int j) { int o = __p.__offset(14); return o != 0 ? (SLGGame.RefData.StructCommonResource?)(new SLGGame.RefData.StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int IconLength { get { int o = __p.__offset(14); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// 推荐战力  
  /// </summary>
  public int RecommendPower { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)100; } }
  /// <summary>
  /// 名字 key
  /// </summary>
  public string NameKey { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetNameKeyBytes() { return __p.__vector_as_span(18); }
#else
  public ArraySegment<byte>? GetNameKeyBytes() { return __p.__vector_as_arraysegment(18); }
#endif
  /// <summary>
  /// 怪物描述 key
  /// </summary>
  public string Des { get { int o = __p.__offset(20); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetDesBytes() { return __p.__vector_as_span(20); }
#else
  public ArraySegment<byte>? GetDesBytes() { return __p.__vector_as_arraysegment(20); }
#endif
  /// <summary>
  /// 首次战斗奖励
  /// </summary>
  public int FirstItemId { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// 首次战奖励数量
  /// </summary>
  public int FirstDropNum { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// 击杀掉落随机-able_rewards.xlsx
  /// </summary>
  public int RewardId { get { int o = __p.__offset(26); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// 怪物团队信息
  /// </summary>
  public int MonsterTeamId { get { int o = __p.__offset(28); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// 排队剩余次数
  /// </summary>
  public int QueueNum { get { int o = __p.__offset(30); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// 多次击杀奖励Id
  /// </summary>
  public int HuntGiftId { get { int o = __p.__offset(32); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<GrandMapMonster> CreateGrandMapMonster(FlatBufferBuilder builder,
      int id = 0,
      EnumMonsterType type = EnumMonsterType.None,
      EnumMonsterRank rank = EnumMonsterRank.None,
      int level = 1,
      VectorOffset spriteOffset = default(VectorOffset),
      VectorOffset iconOffset = default(VectorOffset),
      int recommendPower = 100,
      StringOffset nameKeyOffset = default(StringOffset),
      StringOffset desOffset = default(StringOffset),
      int firstItemId = 0,
      int firstDropNum = 0,
      int rewardId = 0,
      int monsterTeamId = 0,
      int queueNum = 0,
      int huntGiftId = 0) {
    builder.StartObject(15);
    AddHuntGiftId(builder, huntGiftId);
    AddQueueNum(builder, queueNum);
    AddMonsterTeamId(builder, monsterTeamId);
    AddRewardId(builder, rewardId);
    AddFirstDropNum(builder, firstDropNum);
    AddFirstItemId(builder, firstItemId);
    AddDes(builder, desOffset);
    AddNameKey(builder, nameKeyOffset);
    AddRecommendPower(builder, recommendPower);
    AddIcon(builder, iconOffset);
    AddSprite(builder, spriteOffset);
    AddLevel(builder, level);
    AddId(builder, id);
    AddRank(builder, rank);
    AddType(builder, type);
    return EndGrandMapMonster(builder);
  }

  public static void StartGrandMapMonster(FlatBufferBuilder builder) { builder.StartObject(15); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddType(FlatBufferBuilder builder, SLGGame.RefData.EnumMonsterType type) { builder.AddSbyte(1, (sbyte)type, 0); }
  public static void AddRank(FlatBufferBuilder builder, SLGGame.RefData.EnumMonsterRank rank) { builder.AddSbyte(2, (sbyte)rank, 0); }
  public static void AddLevel(FlatBufferBuilder builder, int level) { builder.AddInt(3, level, 1); }
  public static void AddSprite(FlatBufferBuilder builder, VectorOffset spriteOffset) { builder.AddOffset(4, spriteOffset.Value, 0); }
  public static void StartSpriteVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddIcon(FlatBufferBuilder builder, VectorOffset iconOffset) { builder.AddOffset(5, iconOffset.Value, 0); }
  public static void StartIconVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddRecommendPower(FlatBufferBuilder builder, int recommendPower) { builder.AddInt(6, recommendPower, 100); }
  public static void AddNameKey(FlatBufferBuilder builder, StringOffset nameKeyOffset) { builder.AddOffset(7, nameKeyOffset.Value, 0); }
  public static void AddDes(FlatBufferBuilder builder, StringOffset desOffset) { builder.AddOffset(8, desOffset.Value, 0); }
  public static void AddFirstItemId(FlatBufferBuilder builder, int firstItemId) { builder.AddInt(9, firstItemId, 0); }
  public static void AddFirstDropNum(FlatBufferBuilder builder, int firstDropNum) { builder.AddInt(10, firstDropNum, 0); }
  public static void AddRewardId(FlatBufferBuilder builder, int rewardId) { builder.AddInt(11, rewardId, 0); }
  public static void AddMonsterTeamId(FlatBufferBuilder builder, int monsterTeamId) { builder.AddInt(12, monsterTeamId, 0); }
  public static void AddQueueNum(FlatBufferBuilder builder, int queueNum) { builder.AddInt(13, queueNum, 0); }
  public static void AddHuntGiftId(FlatBufferBuilder builder, int huntGiftId) { builder.AddInt(14, huntGiftId, 0); }
  public static Offset<GrandMapMonster> EndGrandMapMonster(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GrandMapMonster>(o);
  }
  public static VectorOffset CreateSortedVectorOfGrandMapMonster(FlatBufferBuilder builder, Offset<GrandMapMonster>[] offsets) {
    Array.Sort(offsets, (Offset<GrandMapMonster> o1, Offset<GrandMapMonster> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static GrandMapMonster? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new GrandMapMonster().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}

}
