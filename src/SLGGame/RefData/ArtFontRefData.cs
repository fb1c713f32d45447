// automatically generated, do not modify

namespace SLGGame.RefData
{

using FlatBuffers;

public struct ArtFontRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ArtFontRefData GetRootAsArtFontRefData(ByteBuffer _bb) { return GetRootAsArtFontRefData(_bb, new ArtFontRefData()); }
  /// <summary>
  /// The root table lies at the offset stored at the buffer's position plus that position.
  /// </summary>
  public static ArtFontRefData GetRootAsArtFontRefData(ByteBuffer _bb, ArtFontRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ArtFontRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each element is a 4-byte offset that __indirect follows to its table; null only when the
  /// vector field is absent, so callers keep j below ArtFontsLength.
  /// </summary>
  public ArtFont? ArtFonts(int j) { int o = __p.__offset(4); return o != 0 ? (ArtFont?)(new ArtFont()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  /// <summary>
  /// Zero when the vector field is missing.
  /// </summary>
  public int ArtFontsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Uses ArtFont's binary search, so it finds records only if the vector was built sorted by ID,
  /// as CreateSortedVectorOfArtFont does.
  /// </summary>
  public ArtFont? ArtFontsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ArtFont.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<ArtFontRefData> CreateArtFontRefData(FlatBufferBuilder builder,
      VectorOffset ArtFontsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    ArtFontRefData.AddArtFonts(builder, ArtFontsOffset);
    return ArtFontRefData.EndArtFontRefData(builder);
  }

  public static void StartArtFontRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddArtFonts(FlatBufferBuilder builder, VectorOffset ArtFontsOffset) { builder.AddOffset(0, ArtFontsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so adding from the last element keeps the vector in array
  /// order.
  /// </summary>
  public static VectorOffset CreateArtFontsVector(FlatBufferBuilder builder, Offset<ArtFont>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartArtFontsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<ArtFontRefData> EndArtFontRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ArtFontRefData>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsArtFontRefData later reads.
  /// </summary>
  public static void FinishArtFontRefDataBuffer(FlatBufferBuilder builder, Offset<ArtFontRefData> offset) { builder.Finish(offset.Value); }
};


}
