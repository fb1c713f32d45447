using System;
using FlatBuffers;

namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct ActivityFestivalShopDoc : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ActivityFestivalShopDoc GetRootAsActivityFestivalShopDoc(ByteBuffer _bb) { return GetRootAsActivityFestivalShopDoc(_bb, new ActivityFestivalShopDoc()); }
  public static ActivityFestivalShopDoc GetRootAsActivityFestivalShopDoc(ByteBuffer _bb, ActivityFestivalShopDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ActivityFestivalShopDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int ActivityId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumActivityType Type { get { int o = __p.__offset(8); return o != 0 ? (EnumActivityType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumActivityType.None; } }
  public string Name { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetNameBytes() { return __p.__vector_as_span(10); }
#else
  public ArraySegment<byte>? GetNameBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public StructCommonResource? Background(int j) { int o = __p.__offset(12); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int BackgroundLength { get { int o = __p.__offset(12); return o != 0 ? __p.__vector_len(o) : 0; } }
  public string Tips { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTipsBytes() { return __p.__vector_as_span(14); }
#else
  public ArraySegment<byte>? GetTipsBytes() { return __p.__vector_as_arraysegment(14); }
#endif
  public string Explain { get { int o = __p.__offset(16); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetExplainBytes() { return __p.__vector_as_span(16); }
#else
  public ArraySegment<byte>? GetExplainBytes() { return __p.__vector_as_arraysegment(16); }
#endif
  public int LevelReward { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int EliteLevelReward { get { int o = __p.__offset(20); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public StructMonsterPoint? MonsterReward(int j) { int o = __p.__offset(22); return o != 0 ? (StructMonsterPoint?)(new StructMonsterPoint()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int MonsterRewardLength { get { int o = __p.__offset(22); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int CoinId { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GoodsId(int j) { int o = __p.__offset(26); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int GoodsIdLength { get { int o = __p.__offset(26); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetGoodsIdBytes() { return __p.__vector_as_span(26); }
#else
  public ArraySegment<byte>? GetGoodsIdBytes() { return __p.__vector_as_arraysegment(26); }
#endif

  public static Offset<ActivityFestivalShopDoc> CreateActivityFestivalShopDoc(FlatBufferBuilder builder,
      int id = 0,
      int activityId = 0,
      EnumActivityType type = EnumActivityType.None,
      StringOffset nameOffset = default(StringOffset),
      VectorOffset BackgroundOffset = default(VectorOffset),
      StringOffset tipsOffset = default(StringOffset),
      StringOffset explainOffset = default(StringOffset),
      int levelReward = 0,
      int eliteLevelReward = 0,
      VectorOffset monsterRewardOffset = default(VectorOffset),
      int coinId = 0,
      VectorOffset goodsIdOffset = default(VectorOffset)) {
    builder.StartObject(12);
    ActivityFestivalShopDoc.AddGoodsId(builder, goodsIdOffset);
    ActivityFestivalShopDoc.AddCoinId(builder, coinId);
    ActivityFestivalShopDoc.AddMonsterReward(builder, monsterRewardOffset);
    ActivityFestivalShopDoc.AddEliteLevelReward(builder, eliteLevelReward);
    ActivityFestivalShopDoc.AddLevelReward(builder, levelReward);
    ActivityFestivalShopDoc.AddExplain(builder, explainOffset);
    ActivityFestivalShopDoc.AddTips(builder, tipsOffset);
    ActivityFestivalShopDoc.AddBackground(builder, BackgroundOffset);
    ActivityFestivalShopDoc.AddName(builder, nameOffset);
    ActivityFestivalShopDoc.AddActivityId(builder, activityId);
    ActivityFestivalShopDoc.AddId(builder, id);
    ActivityFestivalShopDoc.AddType(builder, type);
    return ActivityFestivalShopDoc.EndActivityFestivalShopDoc(builder);
  }

  public static void StartActivityFestivalShopDoc(FlatBufferBuilder builder) { builder.StartObject(12); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddActivityId(FlatBufferBuilder builder, int activityId) { builder.AddInt(1, activityId, 0); }
  public static void AddType(FlatBufferBuilder builder, EnumActivityType type) { builder.AddSbyte(2, (sbyte)type, (sbyte)EnumActivityType.None); }
  public static void AddName(FlatBufferBuilder builder, StringOffset nameOffset) { builder.AddOffset(3, nameOffset.Value, 0); }
  public static void AddBackground(FlatBufferBuilder builder, VectorOffset BackgroundOffset) { builder.AddOffset(4, BackgroundOffset.Value, 0); }
  public static void StartBackgroundVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddTips(FlatBufferBuilder builder, StringOffset tipsOffset) { builder.AddOffset(5, tipsOffset.Value, 0); }
  public static void AddExplain(FlatBufferBuilder builder, StringOffset explainOffset) { builder.AddOffset(6, explainOffset.Value, 0); }
  public static void AddLevelReward(FlatBufferBuilder builder, int levelReward) { builder.AddInt(7, levelReward, 0); }
  public static void AddEliteLevelReward(FlatBufferBuilder builder, int eliteLevelReward) { builder.AddInt(8, eliteLevelReward, 0); }
  public static void AddMonsterReward(FlatBufferBuilder builder, VectorOffset monsterRewardOffset) { builder.AddOffset(9, monsterRewardOffset.Value, 0); }
  public static void StartMonsterRewardVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddCoinId(FlatBufferBuilder builder, int coinId) { builder.AddInt(10, coinId, 0); }
  public static void AddGoodsId(FlatBufferBuilder builder, VectorOffset goodsIdOffset) { builder.AddOffset(11, goodsIdOffset.Value, 0); }
  public static VectorOffset CreateGoodsIdVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartGoodsIdVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<ActivityFestivalShopDoc> EndActivityFestivalShopDoc(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ActivityFestivalShopDoc>(o);
  }
  public static VectorOffset CreateSortedVectorOfActivityFestivalShopDoc(FlatBufferBuilder builder, Offset<ActivityFestivalShopDoc>[] offsets) {
    Array.Sort(offsets, (Offset<ActivityFestivalShopDoc> o1, Offset<ActivityFestivalShopDoc> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static ActivityFestivalShopDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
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
        return new ActivityFestivalShopDoc().__assign(tableOffset, bb);
      }
    }
    return null;
  }
};


}
