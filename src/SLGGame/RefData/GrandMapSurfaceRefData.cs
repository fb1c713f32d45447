/*
 * Reads and builds the root table of a FlatBuffers buffer whose only field is a vector of
 * GrandMapSurface tables. Readers call GetRootAsGrandMapSurfaceRefData on a finished buffer, then
 * index the vector or search it by Id. Writers build each GrandMapSurface first, pack their
 * offsets with CreateGrandMapSurfacesVector, then call CreateGrandMapSurfaceRefData and finally
 * FinishGrandMapSurfaceRefDataBuffer.
 */
namespace SLGGame.RefData
{
using FlatBuffers;

public struct GrandMapSurfaceRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GrandMapSurfaceRefData GetRootAsGrandMapSurfaceRefData(ByteBuffer _bb) { return GetRootAsGrandMapSurfaceRefData(_bb, new GrandMapSurfaceRefData()); }
  /// <summary>
  /// The int at Position is the root offset that Finish wrote, relative to Position, so adding
  /// Position gives the table's absolute location in the buffer.
  /// </summary>
  public static GrandMapSurfaceRefData GetRootAsGrandMapSurfaceRefData(ByteBuffer _bb, GrandMapSurfaceRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GrandMapSurfaceRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each vector element is a 4-byte offset, so element j sits at j * 4 and needs __indirect to
  /// reach its table; j is not range-checked, and null comes back only when the field is absent.
  /// </summary>
  public GrandMapSurface? GrandMapSurfaces(int j) { int o = __p.__offset(4); return o != 0 ? (GrandMapSurface?)(new GrandMapSurface()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int GrandMapSurfacesLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// GrandMapSurface.__lookup_by_key is a binary search on Id, so it finds rows only if the vector
  /// was written in ascending Id order, as CreateSortedVectorOfGrandMapSurface produces; null when
  /// the field is absent or no Id matches.
  /// </summary>
  public GrandMapSurface? GrandMapSurfacesByKey(int key) { int o = __p.__offset(4); return o != 0 ? GrandMapSurface.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<GrandMapSurfaceRefData> CreateGrandMapSurfaceRefData(FlatBufferBuilder builder,
      VectorOffset GrandMapSurfacesOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GrandMapSurfaceRefData.AddGrandMapSurfaces(builder, GrandMapSurfacesOffset);
    return GrandMapSurfaceRefData.EndGrandMapSurfaceRefData(builder);
  }

  public static void StartGrandMapSurfaceRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddGrandMapSurfaces(FlatBufferBuilder builder, VectorOffset GrandMapSurfacesOffset) { builder.AddOffset(0, GrandMapSurfacesOffset.Value, 0); }
  /// <summary>
  /// The builder fills its buffer back to front, so offsets are added from last to first to leave
  /// data[0] as element 0.
  /// </summary>
  public static VectorOffset CreateGrandMapSurfacesVector(FlatBufferBuilder builder, Offset<GrandMapSurface>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartGrandMapSurfacesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GrandMapSurfaceRefData> EndGrandMapSurfaceRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GrandMapSurfaceRefData>(o);
  }
  public static void FinishGrandMapSurfaceRefDataBuffer(FlatBufferBuilder builder, Offset<GrandMapSurfaceRefData> offset) { builder.Finish(offset.Value); }
};


}
