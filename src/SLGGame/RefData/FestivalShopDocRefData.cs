/*
 * Root table of the shop data file, whose only field is a vector of FestivalShopDoc tables.
 * Records are read by index, or searched by id through FestivalShopDoc.__lookup_by_key, which
 * finds them only if the vector was written sorted by id. To build a file, create the record
 * tables, pass their offsets to a vector builder, create this root from that vector, then call
 * FinishFestivalShopDocRefDataBuffer.
 */
namespace SLGGame.RefData
{

using global::FlatBuffers;

public struct FestivalShopDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static FestivalShopDocRefData GetRootAsFestivalShopDocRefData(ByteBuffer _bb) { return GetRootAsFestivalShopDocRefData(_bb, new FestivalShopDocRefData()); }
  public static FestivalShopDocRefData GetRootAsFestivalShopDocRefData(ByteBuffer _bb, FestivalShopDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public FestivalShopDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Elements are 4-byte offsets to tables, so element j sits at the vector data plus j * 4 and
  /// must be followed through __indirect. j is not checked against FestivalShopDocsLength.
  /// </summary>
  public FestivalShopDoc? FestivalShopDocs(int j) { int o = __p.__offset(4); return o != 0 ? (FestivalShopDoc?)(new FestivalShopDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int FestivalShopDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when the vector is absent or when no record has this id.
  /// </summary>
  public FestivalShopDoc? FestivalShopDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? FestivalShopDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<FestivalShopDocRefData> CreateFestivalShopDocRefData(FlatBufferBuilder builder,
      VectorOffset FestivalShopDocsOffset = default(VectorOffset)) {
    // The single slot holds the records vector, which must already be built.
    builder.StartObject(1);
    FestivalShopDocRefData.AddFestivalShopDocs(builder, FestivalShopDocsOffset);
    return FestivalShopDocRefData.EndFestivalShopDocRefData(builder);
  }

  public static void StartFestivalShopDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddFestivalShopDocs(FlatBufferBuilder builder, VectorOffset FestivalShopDocsOffset) { builder.AddOffset(0, FestivalShopDocsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so offsets are added from the last element down to keep
  /// data[0] first. The given order is kept unsorted, unlike CreateSortedVectorOfFestivalShopDoc.
  /// </summary>
  public static VectorOffset CreateFestivalShopDocsVector(FlatBufferBuilder builder, Offset<FestivalShopDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartFestivalShopDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<FestivalShopDocRefData> EndFestivalShopDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<FestivalShopDocRefData>(o);
  }
  /// <summary>
  /// Writes the root offset at the front of the buffer, which is where
  /// GetRootAsFestivalShopDocRefData reads it.
  /// </summary>
  public static void FinishFestivalShopDocRefDataBuffer(FlatBufferBuilder builder, Offset<FestivalShopDocRefData> offset) { builder.Finish(offset.Value); }
}


}
