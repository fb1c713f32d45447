/*
 * Reads and writes one FlatBuffers table record holding an integer Id, a passive effect type, a
 * value type and an integer value. Readers wrap a ByteBuffer position and find each field through
 * the table's vtable, returning a fallback when the field is absent. Writers add fields between
 * StartObject and EndObject. Id is the sort key that lets __lookup_by_key binary-search a vector
 * built by CreateSortedVectorOfPlayerBuffDoc.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct PlayerBuffDoc : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static PlayerBuffDoc GetRootAsPlayerBuffDoc(ByteBuffer _bb) { return GetRootAsPlayerBuffDoc(_bb, new PlayerBuffDoc()); }
  /// <summary>
  /// The first int at the buffer's Position is the root table's offset relative to that Position,
  /// so the table starts at their sum.
  /// </summary>
  public static PlayerBuffDoc GetRootAsPlayerBuffDoc(ByteBuffer _bb, PlayerBuffDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public PlayerBuffDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable offsets 4, 6, 8 and 10 match builder slots 0 to 3 (offset = 4 + 2 × slot); an offset of
  /// 0 means the field was not written.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumPassiveEffectType BuffType { get { int o = __p.__offset(6); return o != 0 ? (EnumPassiveEffectType)__p.bb.GetInt(o + __p.bb_pos) : EnumPassiveEffectType.None; } }
  public EnumBuffValueType BuffValueType { get { int o = __p.__offset(8); return o != 0 ? (EnumBuffValueType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumBuffValueType.None; } }
  public int BuffValue { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<PlayerBuffDoc> CreatePlayerBuffDoc(FlatBufferBuilder builder,
      int id = 0,
      EnumPassiveEffectType buffType = EnumPassiveEffectType.None,
      EnumBuffValueType buffValueType = EnumBuffValueType.None,
      int buffValue = 0) {
    // The four-byte fields go in before the one-byte BuffValueType, which keeps alignment padding
    // small.
    builder.StartObject(4);
    PlayerBuffDoc.AddBuffValue(builder, buffValue);
    PlayerBuffDoc.AddBuffType(builder, buffType);
    PlayerBuffDoc.AddId(builder, id);
    PlayerBuffDoc.AddBuffValueType(builder, buffValueType);
    return PlayerBuffDoc.EndPlayerBuffDoc(builder);
  }

  public static void StartPlayerBuffDoc(FlatBufferBuilder builder) { builder.StartObject(4); }
  /// <summary>
  /// A value equal to the default 0 is left out of the buffer, and the getter then returns its
  /// fallback.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddBuffType(FlatBufferBuilder builder, EnumPassiveEffectType buffType) { builder.AddInt(1, (int)buffType, 0); }
  public static void AddBuffValueType(FlatBufferBuilder builder, EnumBuffValueType buffValueType) { builder.AddSbyte(2, (sbyte)buffValueType, 0); }
  public static void AddBuffValue(FlatBufferBuilder builder, int buffValue) { builder.AddInt(3, buffValue, 0); }
  public static Offset<PlayerBuffDoc> EndPlayerBuffDoc(FlatBufferBuilder builder) {
    int o = builder.EndObject();

    return new Offset<PlayerBuffDoc>(o);
  }
  public static VectorOffset CreateSortedVectorOfPlayerBuffDoc(FlatBufferBuilder builder, Offset<PlayerBuffDoc>[] offsets) {
    // Orders records by the Id read back from the builder's buffer; __lookup_by_key only finds
    // keys in a vector sorted this way.
    Array.Sort(offsets, (Offset<PlayerBuffDoc> o1, Offset<PlayerBuffDoc> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static PlayerBuffDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      // Reads the probed table's Id; the static __offset takes a position counted from the buffer
      // end, hence bb.Length - tableOffset.
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        // Example with 5 entries: the first probe is index 2; if its Id is below key, start
        // becomes 3 and span 2, so the next probe is index 4.
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new PlayerBuffDoc().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}

}
