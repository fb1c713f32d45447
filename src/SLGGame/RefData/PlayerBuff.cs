namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct PlayerBuff : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static PlayerBuff GetRootAsPlayerBuff(ByteBuffer _bb) { return GetRootAsPlayerBuff(_bb, new PlayerBuff()); }
  public static PlayerBuff GetRootAsPlayerBuff(ByteBuffer _bb, PlayerBuff obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public PlayerBuff __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumPassiveEffectType BuffType { get { int o = __p.__offset(6); return o != 0 ? (EnumPassiveEffectType)__p.bb.GetInt(o + __p.bb_pos) : EnumPassiveEffectType.None; } }
  public EnumPlayerBuffValueType BuffValueType { get { int o = __p.__offset(8); return o != 0 ? (EnumPlayerBuffValueType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumPlayerBuffValueType.None; } }
  public int BuffValue { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public string Des { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetDesBytes() { return __p.__vector_as_span(12); }
#else
  public ArraySegment<byte>? GetDesBytes() { return __p.__vector_as_arraysegment(12); }
#endif

  public static Offset<PlayerBuff> CreatePlayerBuff(FlatBufferBuilder builder,
      int id = 0,
      EnumPassiveEffectType buffType = EnumPassiveEffectType.None,
      EnumPlayerBuffValueType buffValueType = EnumPlayerBuffValueType.None,
      int buffValue = 0,
      StringOffset desOffset = default(StringOffset)) {
    builder.StartObject(5);
    PlayerBuff.AddDes(builder, desOffset);
    PlayerBuff.AddBuffValue(builder, buffValue);
    PlayerBuff.AddBuffType(builder, buffType);
    PlayerBuff.AddId(builder, id);
    PlayerBuff.AddBuffValueType(builder, buffValueType);
    return PlayerBuff.EndPlayerBuff(builder);
  }

  public static void StartPlayerBuff(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddBuffType(FlatBufferBuilder builder, EnumPassiveEffectType buffType) { builder.AddInt(1, (int)buffType, 0); }
  public static void AddBuffValueType(FlatBufferBuilder builder, EnumPlayerBuffValueType buffValueType) { builder.AddSbyte(2, (sbyte)buffValueType, 0); }
  public static void AddBuffValue(FlatBufferBuilder builder, int buffValue) { builder.AddInt(3, buffValue, 0); }
  public static void AddDes(FlatBufferBuilder builder, StringOffset desOffset) { builder.AddOffset(4, desOffset.Value, 0); }
  public static Offset<PlayerBuff> EndPlayerBuff(FlatBufferBuilder builder) {
    int o = builder.EndObject();

    return new Offset<PlayerBuff>(o);
  }
  public static VectorOffset CreateSortedVectorOfPlayerBuff(FlatBufferBuilder builder, Offset<PlayerBuff>[] offsets) {
    Array.Sort(offsets, (Offset<PlayerBuff> o1, Offset<PlayerBuff> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static PlayerBuff? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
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
        return new PlayerBuff().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}

}
