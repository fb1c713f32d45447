/*
 * Reads and builds a FlatBuffers table whose only field is a vector of MilitaryRankDoc tables.
 * Readers wrap a ByteBuffer at the root table and resolve entries on demand, by index or by key.
 * Writers first build the entry offsets, pack them into a vector, then start, fill and end the
 * object before finishing the buffer.
 */
using FlatBuffers;
namespace SLGGame.RefData
{
public struct MilitaryRankDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static MilitaryRankDocRefData GetRootAsMilitaryRankDocRefData(ByteBuffer _bb) { return GetRootAsMilitaryRankDocRefData(_bb, new MilitaryRankDocRefData()); }
  /// <summary>
  /// The int stored at Position is the root table's offset relative to Position, so adding Position
  /// gives its absolute start.
  /// </summary>
  public static MilitaryRankDocRefData GetRootAsMilitaryRankDocRefData(ByteBuffer _bb, MilitaryRankDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public MilitaryRankDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Field slot 4 holds the vector, and each element is a 4-byte offset, so entry j is read j*4
  /// bytes in and followed to its table. An absent field gives null, and callers keep j below
  /// MilitaryRankDocsLength.
  /// </summary>
  public MilitaryRankDoc? MilitaryRankDocs(int j) { int o = __p.__offset(4); return o != 0 ? (MilitaryRankDoc?)(new MilitaryRankDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int MilitaryRankDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// The keyed search is handed to MilitaryRankDoc with the vector's start, and an absent field
  /// gives null.
  /// </summary>
  public MilitaryRankDoc? MilitaryRankDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? MilitaryRankDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<MilitaryRankDocRefData> CreateMilitaryRankDocRefData(FlatBufferBuilder builder,
      VectorOffset MilitaryRankDocsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    MilitaryRankDocRefData.AddMilitaryRankDocs(builder, MilitaryRankDocsOffset);
    return MilitaryRankDocRefData.EndMilitaryRankDocRefData(builder);
  }

  public static void StartMilitaryRankDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddMilitaryRankDocs(FlatBufferBuilder builder, VectorOffset MilitaryRankDocsOffset) { builder.AddOffset(0, MilitaryRankDocsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so the offsets are added from last to first to keep them in
  /// array order.
  /// </summary>
  public static VectorOffset CreateMilitaryRankDocsVector(FlatBufferBuilder builder, Offset<MilitaryRankDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartMilitaryRankDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<MilitaryRankDocRefData> EndMilitaryRankDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<MilitaryRankDocRefData>(o);
  }
  public static void FinishMilitaryRankDocRefDataBuffer(FlatBufferBuilder builder, Offset<MilitaryRankDocRefData> offset) { builder.Finish(offset.Value); }
};


}
