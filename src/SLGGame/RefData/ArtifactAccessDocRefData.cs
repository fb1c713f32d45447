/*
 * Reads and builds the root table of a FlatBuffers buffer whose single field, at vtable offset 4,
 * is a vector of ArtifactAccessDoc tables. Readers call GetRootAsArtifactAccessDocRefData, then
 * index into the vector or search it by Id. Writers build each ArtifactAccessDoc first, pack their
 * offsets into a vector, then start, add and end the root and finish the buffer.
 */
namespace SLGGame.RefData {
public struct ArtifactAccessDocRefData : FlatBuffers.IFlatbufferObject
{
  private FlatBuffers.Table __p;
  public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ArtifactAccessDocRefData GetRootAsArtifactAccessDocRefData(FlatBuffers.ByteBuffer _bb) { return GetRootAsArtifactAccessDocRefData(_bb, new ArtifactAccessDocRefData()); }
  /// <summary>
  /// The int stored at Position is the root table's offset relative to that position, so adding
  /// Position gives its absolute location.
  /// </summary>
  public static ArtifactAccessDocRefData GetRootAsArtifactAccessDocRefData(FlatBuffers.ByteBuffer _bb, ArtifactAccessDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ArtifactAccessDocRefData __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each vector slot holds a 4-byte offset to a table, so element j sits at the vector start plus
  /// j*4 and __indirect follows it; returns null when the field is absent.
  /// </summary>
  public ArtifactAccessDoc? ArtifactAccessDocs(int j) { int o = __p.__offset(4); return o != 0 ? (ArtifactAccessDoc?)(new ArtifactAccessDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int ArtifactAccessDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }

/// <summary>
/// Binary search by Id through ArtifactAccessDoc.__lookup_by_key, which only finds matches if the
/// vector was built sorted, as CreateSortedVectorOfArtifactAccessDoc does; returns null when the
/// field is absent or no Id matches.
/// </summary>
public ArtifactAccessDoc? ArtifactAccessDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ArtifactAccessDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static FlatBuffers.Offset<ArtifactAccessDocRefData> CreateArtifactAccessDocRefData(FlatBuffers.FlatBufferBuilder builder,
      FlatBuffers.VectorOffset ArtifactAccessDocsOffset = default(FlatBuffers.VectorOffset)) {
    builder.StartObject(1);
    ArtifactAccessDocRefData.AddArtifactAccessDocs(builder, ArtifactAccessDocsOffset);
    return ArtifactAccessDocRefData.EndArtifactAccessDocRefData(builder);
  }

  public static void StartArtifactAccessDocRefData(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddArtifactAccessDocs(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset ArtifactAccessDocsOffset) { builder.AddOffset(0, ArtifactAccessDocsOffset.Value, 0); }
  /// <summary>
  /// Elements are added from last to first because the builder writes backwards, so the finished
  /// vector keeps the order of data.
  /// </summary>
  public static FlatBuffers.VectorOffset CreateArtifactAccessDocsVector(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<ArtifactAccessDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartArtifactAccessDocsVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static FlatBuffers.Offset<ArtifactAccessDocRefData> EndArtifactAccessDocRefData(FlatBuffers.FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new FlatBuffers.Offset<ArtifactAccessDocRefData>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsArtifactAccessDocRefData later reads at the buffer's
  /// position.
  /// </summary>
  public static void FinishArtifactAccessDocRefDataBuffer(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<ArtifactAccessDocRefData> offset) { builder.Finish(offset.Value); }
};
}
