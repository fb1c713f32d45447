/*
 * Root table of PushMessage.bytes: one vector of PushMessage rows, readable by index or by Id,
 * plus the builder calls that write it.
 */
namespace SLGGame.RefData
{
using FlatBuffers;

public struct PushMessageRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static PushMessageRefData GetRootAsPushMessageRefData(ByteBuffer _bb) { return GetRootAsPushMessageRefData(_bb, new PushMessageRefData()); }
  public static PushMessageRefData GetRootAsPushMessageRefData(ByteBuffer _bb, PushMessageRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public PushMessageRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// j is not checked here. Element j is the 4-byte offset at vector start + 4*j, which is followed
  /// to the row. Returns null only when the vector field is absent.
  /// </summary>
  public PushMessage? PushMessages(int j) { int o = __p.__offset(4); return o != 0 ? (PushMessage?)(new PushMessage()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int PushMessagesLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Uses the binary search in PushMessage.__lookup_by_key, so it only finds rows if the vector was
  /// written sorted by Id.
  /// </summary>
  public PushMessage? PushMessagesByKey(int key) { int o = __p.__offset(4); return o != 0 ? SLGGame.RefData.PushMessage.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<PushMessageRefData> CreatePushMessageRefData(FlatBufferBuilder builder,
      VectorOffset PushMessagesOffset = default(VectorOffset)) {
    builder.StartObject(1);
    PushMessageRefData.AddPushMessages(builder, PushMessagesOffset);
    return PushMessageRefData.EndPushMessageRefData(builder);
  }

  public static void StartPushMessageRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddPushMessages(FlatBufferBuilder builder, VectorOffset PushMessagesOffset) { builder.AddOffset(0, PushMessagesOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so adding from the last element leaves data[0] first.
  /// Element size and alignment are both 4 bytes.
  /// </summary>
  public static VectorOffset CreatePushMessagesVector(FlatBufferBuilder builder, Offset<PushMessage>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartPushMessagesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<PushMessageRefData> EndPushMessageRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<PushMessageRefData>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsPushMessageRefData later reads at the buffer's Position.
  /// </summary>
  public static void FinishPushMessageRefDataBuffer(FlatBufferBuilder builder, Offset<PushMessageRefData> offset) { builder.Finish(offset.Value); }
}


}
