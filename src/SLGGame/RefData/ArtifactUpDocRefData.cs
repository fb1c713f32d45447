/*
 * Root table of the artifact upgrade data file, holding a single vector of ArtifactUpDoc tables. A
 * reader gets the root from the buffer position, then either indexes the vector or searches it by
 * Id through ArtifactUpDoc.__lookup_by_key. A writer builds the child tables, collects their
 * offsets into a vector and adds it between StartObject and EndObject. Finishing the buffer then
 * writes the root offset at its front.
 */
namespace SLGGame.RefData
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public struct ArtifactUpDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ArtifactUpDocRefData GetRootAsArtifactUpDocRefData(ByteBuffer _bb) { return GetRootAsArtifactUpDocRefData(_bb, new ArtifactUpDocRefData()); }
  /// <summary>
  /// The int at the buffer position is the root table's offset, relative to that same position.
  /// </summary>
  public static ArtifactUpDocRefData GetRootAsArtifactUpDocRefData(ByteBuffer _bb, ArtifactUpDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ArtifactUpDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// The vector holds 4-byte offsets, so element j is followed through __indirect from the vector
  /// start plus j*4.
  /// </summary>
  public ArtifactUpDoc? ArtifactUpDocs(int j) { int o = __p.__offset(4); return o != 0 ? (ArtifactUpDoc?)(new ArtifactUpDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int ArtifactUpDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// This only finds keys when the vector was built sorted by Id, as
  /// CreateSortedVectorOfArtifactUpDoc does.
  /// </summary>
  public ArtifactUpDoc? ArtifactUpDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ArtifactUpDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<ArtifactUpDocRefData> CreateArtifactUpDocRefData(FlatBufferBuilder builder,
      VectorOffset ArtifactUpDocsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    ArtifactUpDocRefData.AddArtifactUpDocs(builder, ArtifactUpDocsOffset);
    return ArtifactUpDocRefData.EndArtifactUpDocRefData(builder);
  }

  public static void StartArtifactUpDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddArtifactUpDocs(FlatBufferBuilder builder, VectorOffset ArtifactUpDocsOffset) { builder.AddOffset(0, ArtifactUpDocsOffset.Value, 0); }
  /// <summary>
  /// The builder writes backwards, so offsets are added from last to first to leave them in array
  /// order. This keeps the caller's order and does not sort by Id.
  /// </summary>
  public static VectorOffset CreateArtifactUpDocsVector(FlatBufferBuilder builder, Offset<ArtifactUpDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartArtifactUpDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<ArtifactUpDocRefData> EndArtifactUpDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ArtifactUpDocRefData>(o);
  }
  public static void FinishArtifactUpDocRefDataBuffer(FlatBufferBuilder builder, Offset<ArtifactUpDocRefData> offset) { builder.Finish(offset.Value); }
};


}
