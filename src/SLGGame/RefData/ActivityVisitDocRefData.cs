/*
 * Wraps the root table of the ActivityVisitDoc data buffer, whose only field is a vector of
 * ActivityVisitDoc tables. Readers locate the root with GetRootAsActivityVisitDocRefData, then
 * fetch rows by index or by Id through ActivityVisitDoc.__lookup_by_key. Writers create the row
 * vector first, then call Start, AddActivityVisitDocs, End and
 * FinishActivityVisitDocRefDataBuffer.
 */
namespace SLGGame.RefData
{
using FlatBuffers;

/// 活动界面表
public struct ActivityVisitDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ActivityVisitDocRefData GetRootAsActivityVisitDocRefData(ByteBuffer _bb) { return GetRootAsActivityVisitDocRefData(_bb, new ActivityVisitDocRefData()); }
  /// <summary>
  /// The root offset read at Position is relative to Position, so Position is added back.
  /// </summary>
  public static ActivityVisitDocRefData GetRootAsActivityVisitDocRefData(ByteBuffer _bb, ActivityVisitDocRefData obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ActivityVisitDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Element j sits at the vector start plus j * 4 and is an offset that must be followed once to
  /// reach the table.
  /// </summary>
  public ActivityVisitDoc? ActivityVisitDocs(int j) { int o = __p.__offset(4); return o != 0 ? (ActivityVisitDoc?)(new ActivityVisitDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int ActivityVisitDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// This binary search finds rows only if the vector was built sorted by Id, as
  /// CreateSortedVectorOfActivityVisitDoc does. It returns null when the field or the key is
  /// absent.
  /// </summary>
  public ActivityVisitDoc? ActivityVisitDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ActivityVisitDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<ActivityVisitDocRefData> CreateActivityVisitDocRefData(FlatBufferBuilder builder,
      VectorOffset ActivityVisitDocsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    ActivityVisitDocRefData.AddActivityVisitDocs(builder, ActivityVisitDocsOffset);
    return ActivityVisitDocRefData.EndActivityVisitDocRefData(builder);
  }

  public static void StartActivityVisitDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddActivityVisitDocs(FlatBufferBuilder builder, VectorOffset ActivityVisitDocsOffset) { builder.AddOffset(0, ActivityVisitDocsOffset.Value, 0); }
  /// <summary>
  /// Elements are pushed last to first because the builder grows toward the front of its buffer.
  /// </summary>
  public static VectorOffset CreateActivityVisitDocsVector(FlatBufferBuilder builder, Offset<ActivityVisitDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartActivityVisitDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<ActivityVisitDocRefData> EndActivityVisitDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ActivityVisitDocRefData>(o);
  }
  public static void FinishActivityVisitDocRefDataBuffer(FlatBufferBuilder builder, Offset<ActivityVisitDocRefData> offset) { builder.Finish(offset.Value); }
};


}
