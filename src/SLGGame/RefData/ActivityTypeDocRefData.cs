/*
 * Reads and builds the root table of a FlatBuffers buffer that holds one vector of ActivityTypeDoc
 * tables. Reading starts at GetRootAsActivityTypeDocRefData, which places the struct on the root
 * table, and the accessors then go through its vtable to reach the vector. Building runs Start,
 * AddActivityTypeDocs with a vector created earlier, End, then FinishActivityTypeDocRefDataBuffer.
 * CreateActivityTypeDocRefData performs the first three of those steps in one call.
 */
namespace SLGGame.RefData
{
using FlatBuffers;

/// 活动类型表
public struct ActivityTypeDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ActivityTypeDocRefData GetRootAsActivityTypeDocRefData(ByteBuffer _bb) { return GetRootAsActivityTypeDocRefData(_bb, new ActivityTypeDocRefData()); }
  /// <summary>
  /// The first four bytes at Position hold the root table's offset relative to Position, so adding
  /// Position gives the table's absolute position.
  /// </summary>
  public static ActivityTypeDocRefData GetRootAsActivityTypeDocRefData(ByteBuffer _bb, ActivityTypeDocRefData obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ActivityTypeDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each vector element is a 4-byte offset to a table, hence j * 4 followed by one indirection. j
  /// is not range-checked, and a missing field (vtable offset 0) yields null.
  /// </summary>
  public ActivityTypeDoc? ActivityTypeDocs(int j) { int o = __p.__offset(4); return o != 0 ? (ActivityTypeDoc?)(new ActivityTypeDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int ActivityTypeDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  public ActivityTypeDoc? ActivityTypeDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ActivityTypeDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<ActivityTypeDocRefData> CreateActivityTypeDocRefData(FlatBufferBuilder builder,
      VectorOffset ActivityTypeDocsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    ActivityTypeDocRefData.AddActivityTypeDocs(builder, ActivityTypeDocsOffset);
    return ActivityTypeDocRefData.EndActivityTypeDocRefData(builder);
  }

  public static void StartActivityTypeDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddActivityTypeDocs(FlatBufferBuilder builder, VectorOffset ActivityTypeDocsOffset) { builder.AddOffset(0, ActivityTypeDocsOffset.Value, 0); }
  /// <summary>
  /// The builder writes from the back of its buffer, so elements are added last to first and end up
  /// in array order.
  /// </summary>
  public static VectorOffset CreateActivityTypeDocsVector(FlatBufferBuilder builder, Offset<ActivityTypeDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartActivityTypeDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<ActivityTypeDocRefData> EndActivityTypeDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ActivityTypeDocRefData>(o);
  }
  public static void FinishActivityTypeDocRefDataBuffer(FlatBufferBuilder builder, Offset<ActivityTypeDocRefData> offset) { builder.Finish(offset.Value); }
};


}
