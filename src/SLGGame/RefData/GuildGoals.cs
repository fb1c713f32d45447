namespace SLGGame.RefData
{

using System;
using FlatBuffers;

public struct GuildGoals : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GuildGoals GetRootAsGuildGoals(ByteBuffer _bb) { return GetRootAsGuildGoals(_bb, new GuildGoals()); }
  public static GuildGoals GetRootAsGuildGoals(ByteBuffer _bb, GuildGoals obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GuildGoals __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildLevel { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumGuildGoalsType GuildGoalsType { get { int o = __p.__offset(8); return (EnumGuildGoalsType)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
  public string GuildGoalsName { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetGuildGoalsNameBytes() { return __p.__vector_as_span(10); }
#else
  public ArraySegment<byte>? GetGuildGoalsNameBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public StructCommonResource? GuildGoalsIcon(int j) { int o = __p.__offset(12); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildGoalsIconLength { get { int o = __p.__offset(12); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int GuildGoalsRequireList(int j) { int o = __p.__offset(14); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int GuildGoalsRequireListLength { get { int o = __p.__offset(14); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetGuildGoalsRequireListBytes() { return __p.__vector_as_span(14); }
#else
  public ArraySegment<byte>? GetGuildGoalsRequireListBytes() { return __p.__vector_as_arraysegment(14); }
#endif
  public StructRewardItemlList? GuildGoalsPersonalReward1(int j) { int o = __p.__offset(16); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildGoalsPersonalReward1Length { get { int o = __p.__offset(16); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructRewardItemlList? GuildGoalsPersonalReward2(int j) { int o = __p.__offset(18); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildGoalsPersonalReward2Length { get { int o = __p.__offset(18); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructRewardItemlList? GuildGoalsPersonalReward3(int j) { int o = __p.__offset(20); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildGoalsPersonalReward3Length { get { int o = __p.__offset(20); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructRewardItemlList? GuildGoalsGuildReward1(int j) { int o = __p.__offset(22); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildGoalsGuildReward1Length { get { int o = __p.__offset(22); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructRewardItemlList? GuildGoalsGuildReward2(int j) { int o = __p.__offset(24); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildGoalsGuildReward2Length { get { int o = __p.__offset(24); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructRewardItemlList? GuildGoalsGuildReward3(int j) { int o = __p.__offset(26); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildGoalsGuildReward3Length { get { int o = __p.__offset(26); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<GuildGoals> CreateGuildGoals(FlatBufferBuilder builder,
      int id = 0,
      int guildLevel = 0,
      EnumGuildGoalsType guildGoalsType = EnumGuildGoalsType.None,
      StringOffset guildGoalsNameOffset = default(StringOffset),
      VectorOffset guildGoalsIconOffset = default(VectorOffset),
      VectorOffset guildGoalsRequireListOffset = default(VectorOffset),
      VectorOffset guildGoalsPersonalReward1Offset = default(VectorOffset),
      VectorOffset guildGoalsPersonalReward2Offset = default(VectorOffset),
      VectorOffset guildGoalsPersonalReward3Offset = default(VectorOffset),
      VectorOffset guildGoalsGuildReward1Offset = default(VectorOffset),
      VectorOffset guildGoalsGuildReward2Offset = default(VectorOffset),
      VectorOffset guildGoalsGuildReward3Offset = default(VectorOffset)) {
    builder.StartObject(12);
    GuildGoals.AddGuildGoalsGuildReward3(builder, guildGoalsGuildReward3Offset);
    GuildGoals.AddGuildGoalsGuildReward2(builder, guildGoalsGuildReward2Offset);
    GuildGoals.AddGuildGoalsGuildReward1(builder, guildGoalsGuildReward1Offset);
    GuildGoals.AddGuildGoalsPersonalReward3(builder, guildGoalsPersonalReward3Offset);
    GuildGoals.AddGuildGoalsPersonalReward2(builder, guildGoalsPersonalReward2Offset);
    GuildGoals.AddGuildGoalsPersonalReward1(builder, guildGoalsPersonalReward1Offset);
    GuildGoals.AddGuildGoalsRequireList(builder, guildGoalsRequireListOffset);
    GuildGoals.AddGuildGoalsIcon(builder, guildGoalsIconOffset);
    GuildGoals.AddGuildGoalsName(builder, guildGoalsNameOffset);
    GuildGoals.AddGuildLevel(builder, guildLevel);
    GuildGoals.AddId(builder, id);
    GuildGoals.AddGuildGoalsType(builder, guildGoalsType);
    return GuildGoals.EndGuildGoals(builder);
  }

  public static void StartGuildGoals(FlatBufferBuilder builder) { builder.StartObject(12); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddGuildLevel(FlatBufferBuilder builder, int guildLevel) { builder.AddInt(1, guildLevel, 0); }
  public static void AddGuildGoalsType(FlatBufferBuilder builder, EnumGuildGoalsType guildGoalsType) { builder.AddSbyte(2, (sbyte)guildGoalsType, 0); }
  public static void AddGuildGoalsName(FlatBufferBuilder builder, StringOffset guildGoalsNameOffset) { builder.AddOffset(3, guildGoalsNameOffset.Value, 0); }
  public static void AddGuildGoalsIcon(FlatBufferBuilder builder, VectorOffset guildGoalsIconOffset) { builder.AddOffset(4, guildGoalsIconOffset.Value, 0); }
  public static void StartGuildGoalsIconVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildGoalsRequireList(FlatBufferBuilder builder, VectorOffset guildGoalsRequireListOffset) { builder.AddOffset(5, guildGoalsRequireListOffset.Value, 0); }
  public static VectorOffset CreateGuildGoalsRequireListVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartGuildGoalsRequireListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddGuildGoalsPersonalReward1(FlatBufferBuilder builder, VectorOffset guildGoalsPersonalReward1Offset) { builder.AddOffset(6, guildGoalsPersonalReward1Offset.Value, 0); }
  public static void StartGuildGoalsPersonalReward1Vector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildGoalsPersonalReward2(FlatBufferBuilder builder, VectorOffset guildGoalsPersonalReward2Offset) { builder.AddOffset(7, guildGoalsPersonalReward2Offset.Value, 0); }
  public static void StartGuildGoalsPersonalReward2Vector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildGoalsPersonalReward3(FlatBufferBuilder builder, VectorOffset guildGoalsPersonalReward3Offset) { builder.AddOffset(8, guildGoalsPersonalReward3Offset.Value, 0); }
  public static void StartGuildGoalsPersonalReward3Vector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildGoalsGuildReward1(FlatBufferBuilder builder, VectorOffset guildGoalsGuildReward1Offset) { builder.AddOffset(9, guildGoalsGuildReward1Offset.Value, 0); }
  public static void StartGuildGoalsGuildReward1Vector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildGoalsGuildReward2(FlatBufferBuilder builder, VectorOffset guildGoalsGuildReward2Offset) { builder.AddOffset(10, guildGoalsGuildReward2Offset.Value, 0); }
  public static void StartGuildGoalsGuildReward2Vector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildGoalsGuildReward3(FlatBufferBuilder builder, VectorOffset guildGoalsGuildReward3Offset) { builder.AddOffset(11, guildGoalsGuildReward3Offset.Value, 0); }
  public static void StartGuildGoalsGuildReward3Vector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static Offset<GuildGoals> EndGuildGoals(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GuildGoals>(o);
  }
  public static VectorOffset CreateSortedVectorOfGuildGoals(FlatBufferBuilder builder, Offset<GuildGoals>[] offsets) {
    Array.Sort(offsets, (Offset<GuildGoals> o1, Offset<GuildGoals> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static GuildGoals? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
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
        return new GuildGoals().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}


}
