/*
 * Reads and builds the root table of a FlatBuffers buffer holding one vector of GrandMapTitle
 * tables. A finished buffer is opened with GetRootAsGrandMapTitleRefData and then read by position
 * or by Id. To write one, each GrandMapTitle is built first, their offsets go through
 * CreateGrandMapTitlesVector, and CreateGrandMapTitleRefData is followed by
 * FinishGrandMapTitleRefDataBuffer.
 */
namespace SLGGame.RefData
{
using FlatBuffers;

public struct GrandMapTitleRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GrandMapTitleRefData GetRootAsGrandMapTitleRefData(ByteBuffer _bb) { return GetRootAsGrandMapTitleRefData(_bb, new GrandMapTitleRefData()); }
  /// <summary>
  /// Finish stores the root table's offset relative to the buffer start at Position; adding
  /// Position back gives its absolute location.
  /// </summary>
  public static GrandMapTitleRefData GetRootAsGrandMapTitleRefData(ByteBuffer _bb, GrandMapTitleRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GrandMapTitleRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Elements are 4-byte offsets, so element j is at j * 4 and __indirect follows it to the table;
  /// j is not range-checked, and null means the field is absent.
  /// </summary>
  public GrandMapTitle? GrandMapTitles(int j) { int o = __p.__offset(4); return o != 0 ? (GrandMapTitle?)(new GrandMapTitle()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int GrandMapTitlesLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// The binary search in GrandMapTitle.__lookup_by_key relies on the vector being in ascending Id
  /// order, which CreateSortedVectorOfGrandMapTitle gives; null when the field is absent or no Id
  /// matches.
  /// </summary>
  public GrandMapTitle? GrandMapTitlesByKey(int key) { int o = __p.__offset(4); return o != 0 ? GrandMapTitle.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<GrandMapTitleRefData> CreateGrandMapTitleRefData(FlatBufferBuilder builder,
      VectorOffset GrandMapTitlesOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GrandMapTitleRefData.AddGrandMapTitles(builder, GrandMapTitlesOffset);
    return GrandMapTitleRefData.EndGrandMapTitleRefData(builder);
  }

  public static void StartGrandMapTitleRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddGrandMapTitles(FlatBufferBuilder builder, VectorOffset GrandMapTitlesOffset) { builder.AddOffset(0, GrandMapTitlesOffset.Value, 0); }
  /// <summary>
  /// Added in reverse because the builder grows backward, so data[0] ends up as element 0.
  /// </summary>
  public static VectorOffset CreateGrandMapTitlesVector(FlatBufferBuilder builder, Offset<GrandMapTitle>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartGrandMapTitlesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GrandMapTitleRefData> EndGrandMapTitleRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GrandMapTitleRefData>(o);
  }
  public static void FinishGrandMapTitleRefDataBuffer(FlatBufferBuilder builder, Offset<GrandMapTitleRefData> offset) { builder.Finish(offset.Value); }
};


}
