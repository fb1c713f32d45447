/*
 * Reads and builds the root FlatBuffers table that lists GrandMapHegemonyArea records; its only
 * field is a vector of table offsets. Readers get the root with
 * GetRootAsGrandMapHegemonyAreaRefData, then index the vector or binary-search it by key through
 * GrandMapHegemonyArea.__lookup_by_key. Writers build the area tables first, wrap them with
 * CreateGrandMapHegemonyAreasVector, then start, add and end this object, and finally finish the
 * buffer.
 */
namespace SLGGame.RefData
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public struct GrandMapHegemonyAreaRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GrandMapHegemonyAreaRefData GetRootAsGrandMapHegemonyAreaRefData(ByteBuffer _bb) { return GetRootAsGrandMapHegemonyAreaRefData(_bb, new GrandMapHegemonyAreaRefData()); }
  /// <summary>
  /// The first int at the buffer position is the root table's offset relative to that position, so
  /// adding Position gives its absolute location.
  /// </summary>
  public static GrandMapHegemonyAreaRefData GetRootAsGrandMapHegemonyAreaRefData(ByteBuffer _bb, GrandMapHegemonyAreaRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GrandMapHegemonyAreaRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each vector slot is a 4-byte offset, hence j * 4, and __indirect follows it to the area table;
  /// the result is null when the field is absent.
  /// </summary>
  public GrandMapHegemonyArea? GrandMapHegemonyAreas(int j) { int o = __p.__offset(4); return o != 0 ? (GrandMapHegemonyArea?)(new GrandMapHegemonyArea()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int GrandMapHegemonyAreasLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Because the lookup is a binary search, it gives correct results only if the vector was written
  /// sorted by key.
  /// </summary>
  public GrandMapHegemonyArea? GrandMapHegemonyAreasByKey(int key) { int o = __p.__offset(4); return o != 0 ? GrandMapHegemonyArea.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<GrandMapHegemonyAreaRefData> CreateGrandMapHegemonyAreaRefData(FlatBufferBuilder builder,
      VectorOffset GrandMapHegemonyAreasOffset = default(VectorOffset)) {
    builder.StartObject(1);
    AddGrandMapHegemonyAreas(builder, GrandMapHegemonyAreasOffset);
    return EndGrandMapHegemonyAreaRefData(builder);
  }

  public static void StartGrandMapHegemonyAreaRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddGrandMapHegemonyAreas(FlatBufferBuilder builder, VectorOffset GrandMapHegemonyAreasOffset) { builder.AddOffset(0, GrandMapHegemonyAreasOffset.Value, 0); }
  /// <summary>
  /// Elements are added from last to first because the builder writes back to front, which leaves
  /// data[0] at index 0 in the finished vector.
  /// </summary>
  public static VectorOffset CreateGrandMapHegemonyAreasVector(FlatBufferBuilder builder, Offset<GrandMapHegemonyArea>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartGrandMapHegemonyAreasVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GrandMapHegemonyAreaRefData> EndGrandMapHegemonyAreaRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GrandMapHegemonyAreaRefData>(o);
  }
  public static void FinishGrandMapHegemonyAreaRefDataBuffer(FlatBufferBuilder builder, Offset<GrandMapHegemonyAreaRefData> offset) { builder.Finish(offset.Value); }
};


}
