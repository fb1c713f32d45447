/*
 * Reads and writes a FlatBuffers root table whose only field is a vector of GiftDoc tables. A
 * reader calls GetRootAsGiftDocRefData, which adds the root offset stored at the buffer's position
 * to that position to find the table. It then indexes records with GiftDocs or finds one by Id
 * with GiftDocsByKey. A writer builds each GiftDoc first, then the offset vector, then this table,
 * and calls FinishGiftDocRefDataBuffer last so the root offset exists.
 */
namespace SLGGame.RefData
{
using global::System;
using global::FlatBuffers;

public struct GiftDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GiftDocRefData GetRootAsGiftDocRefData(ByteBuffer _bb) { return GetRootAsGiftDocRefData(_bb, new GiftDocRefData()); }
  public static GiftDocRefData GetRootAsGiftDocRefData(ByteBuffer _bb, GiftDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GiftDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vector slots are 4-byte relative offsets, so slot j sits at vector start plus j*4 and
  /// __indirect follows it to the table; j is not range-checked, so callers keep 0 &lt;= j &lt;
  /// GiftDocsLength.
  /// </summary>
  public GiftDoc? GiftDocs(int j) { int o = __p.__offset(4); return o != 0 ? (GiftDoc?)(new GiftDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int GiftDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Binary search on Id, correct only if the vector was written sorted by Id, as
  /// CreateSortedVectorOfGiftDoc does; returns null when the key or the field is absent.
  /// </summary>
  public GiftDoc? GiftDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? GiftDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<GiftDocRefData> CreateGiftDocRefData(FlatBufferBuilder builder,
      VectorOffset GiftDocsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GiftDocRefData.AddGiftDocs(builder, GiftDocsOffset);
    return GiftDocRefData.EndGiftDocRefData(builder);
  }

  public static void StartGiftDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddGiftDocs(FlatBufferBuilder builder, VectorOffset GiftDocsOffset) { builder.AddOffset(0, GiftDocsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so adding from the last element leaves data[0] first in the
  /// finished vector.
  /// </summary>
  public static VectorOffset CreateGiftDocsVector(FlatBufferBuilder builder, Offset<GiftDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartGiftDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GiftDocRefData> EndGiftDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GiftDocRefData>(o);
  }
  public static void FinishGiftDocRefDataBuffer(FlatBufferBuilder builder, Offset<GiftDocRefData> offset) { builder.Finish(offset.Value); }
};


}
