/*
 * Reads and builds the root table of a FlatBuffers blob whose one field is a vector of
 * ActivityFestivalShopDoc tables. GetRootAsActivityFestivalShopDocRefData locates this table from
 * the buffer's leading offset, and the accessors follow offsets into the same ByteBuffer. To build
 * one, finish each doc table first, pack their offsets into a vector, add it to this table, then
 * call FinishActivityFestivalShopDocRefDataBuffer so the root offset exists for the reader.
 */
using FlatBuffers;

namespace SLGGame.RefData
{
using global::System;
using global::FlatBuffers;

public struct ActivityFestivalShopDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ActivityFestivalShopDocRefData GetRootAsActivityFestivalShopDocRefData(ByteBuffer _bb) { return GetRootAsActivityFestivalShopDocRefData(_bb, new ActivityFestivalShopDocRefData()); }
  /// <summary>
  /// The stored root offset is relative to Position, so Position is added back: an int of 12 read
  /// at Position 0 puts the table at byte 12.
  /// </summary>
  public static ActivityFestivalShopDocRefData GetRootAsActivityFestivalShopDocRefData(ByteBuffer _bb, ActivityFestivalShopDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ActivityFestivalShopDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each vector slot is a 4-byte offset, hence j * 4, and __indirect follows it to the doc table;
  /// callers keep j below ActivityFestivalShopDocsLength, and an absent vector gives null.
  /// </summary>
  public ActivityFestivalShopDoc? ActivityFestivalShopDocs(int j) { int o = __p.__offset(4); return o != 0 ? (ActivityFestivalShopDoc?)(new ActivityFestivalShopDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int ActivityFestivalShopDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// ActivityFestivalShopDoc.__lookup_by_key binary-searches by Id, so a match is only found if the
  /// vector was written in ascending Id order, as CreateSortedVectorOfActivityFestivalShopDoc does.
  /// </summary>
  public ActivityFestivalShopDoc? ActivityFestivalShopDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ActivityFestivalShopDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<ActivityFestivalShopDocRefData> CreateActivityFestivalShopDocRefData(FlatBufferBuilder builder,
      VectorOffset ActivityFestivalShopDocsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    ActivityFestivalShopDocRefData.AddActivityFestivalShopDocs(builder, ActivityFestivalShopDocsOffset);
    return ActivityFestivalShopDocRefData.EndActivityFestivalShopDocRefData(builder);
  }

  public static void StartActivityFestivalShopDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddActivityFestivalShopDocs(FlatBufferBuilder builder, VectorOffset ActivityFestivalShopDocsOffset) { builder.AddOffset(0, ActivityFestivalShopDocsOffset.Value, 0); }
  /// <summary>
  /// Offsets are added last to first because the builder fills its buffer back to front, which
  /// leaves data[0] at index 0 when read.
  /// </summary>
  public static VectorOffset CreateActivityFestivalShopDocsVector(FlatBufferBuilder builder, Offset<ActivityFestivalShopDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartActivityFestivalShopDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<ActivityFestivalShopDocRefData> EndActivityFestivalShopDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ActivityFestivalShopDocRefData>(o);
  }
  public static void FinishActivityFestivalShopDocRefDataBuffer(FlatBufferBuilder builder, Offset<ActivityFestivalShopDocRefData> offset) { builder.Finish(offset.Value); }
};


}
