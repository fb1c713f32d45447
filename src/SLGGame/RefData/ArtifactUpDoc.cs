/*
 * Reads and writes one FlatBuffers table of artifact upgrade data: an id, a quality, gold cost, a
 * material list, time cost and decomposition gold. A reader wraps a Table cursor over a
 * ByteBuffer, and each property finds its vtable slot, falling back to a default when the field is
 * absent. A writer calls the static Add methods between StartObject and EndObject on a
 * FlatBufferBuilder. The sorted-vector helper and the key lookup together let a parent table
 * binary-search these records by Id.
 */
namespace SLGGame.RefData
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public struct ArtifactUpDoc : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ArtifactUpDoc GetRootAsArtifactUpDoc(ByteBuffer _bb) { return GetRootAsArtifactUpDoc(_bb, new ArtifactUpDoc()); }
  public static ArtifactUpDoc GetRootAsArtifactUpDoc(ByteBuffer _bb, ArtifactUpDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ArtifactUpDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slots run 4, 6, 8 and so on for field indices 0, 1, 2 and onward. A zero offset means
  /// the field was not written. For example, an Id of 0 equals AddInt's default, so it is skipped
  /// on write and reads back as 0.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumQuality Quality { get { int o = __p.__offset(6); return o != 0 ? (EnumQuality)__p.bb.GetSbyte(o + __p.bb_pos) : EnumQuality.None; } }
  public int CostGold { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// Material entries are inline 8-byte structs, so element j sits at the vector start plus j*8.
  /// Callers keep j below CostStuffLength.
  /// </summary>
  public StructCostMaterialList? CostStuff(int j) { int o = __p.__offset(10); return o != 0 ? (StructCostMaterialList?)(new StructCostMaterialList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int CostStuffLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int CostTime { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int DecomposedGold { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<ArtifactUpDoc> CreateArtifactUpDoc(FlatBufferBuilder builder,
      int id = 0,
      EnumQuality quality = EnumQuality.None,
      int costGold = 0,
      VectorOffset costStuffOffset = default(VectorOffset),
      int costTime = 0,
      int decomposedGold = 0) {
    // Adding the 4-byte fields before the 1-byte Quality keeps alignment padding small. Each Add
    // call still targets its own slot index, so the call order does not change the layout readers
    // see.
    builder.StartObject(6);
    ArtifactUpDoc.AddDecomposedGold(builder, decomposedGold);
    ArtifactUpDoc.AddCostTime(builder, costTime);
    ArtifactUpDoc.AddCostStuff(builder, costStuffOffset);
    ArtifactUpDoc.AddCostGold(builder, costGold);
    ArtifactUpDoc.AddId(builder, id);
    ArtifactUpDoc.AddQuality(builder, quality);
    return ArtifactUpDoc.EndArtifactUpDoc(builder);
  }

  public static void StartArtifactUpDoc(FlatBufferBuilder builder) { builder.StartObject(6); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddQuality(FlatBufferBuilder builder, EnumQuality quality) { builder.AddSbyte(1, (sbyte)quality, 0); }
  public static void AddCostGold(FlatBufferBuilder builder, int costGold) { builder.AddInt(2, costGold, 0); }
  public static void AddCostStuff(FlatBufferBuilder builder, VectorOffset costStuffOffset) { builder.AddOffset(3, costStuffOffset.Value, 0); }
  /// <summary>
  /// Elements are 8 bytes with 4-byte alignment, which matches the stride used by CostStuff.
  /// </summary>
  public static void StartCostStuffVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddCostTime(FlatBufferBuilder builder, int costTime) { builder.AddInt(4, costTime, 0); }
  public static void AddDecomposedGold(FlatBufferBuilder builder, int decomposedGold) { builder.AddInt(5, decomposedGold, 0); }
  public static Offset<ArtifactUpDoc> EndArtifactUpDoc(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ArtifactUpDoc>(o);
  }
  public static VectorOffset CreateSortedVectorOfArtifactUpDoc(FlatBufferBuilder builder, Offset<ArtifactUpDoc>[] offsets) {
    // Sorts the offsets ascending by the Id read from each already-built table, because
    // __lookup_by_key depends on that order. Tables with equal Ids are left in no defined order.
    Array.Sort(offsets, (Offset<ArtifactUpDoc> o1, Offset<ArtifactUpDoc> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  /// <summary>
  /// Binary search over a vector of table offsets sorted by Id. It returns null when the key is
  /// absent or the vector is empty.
  /// </summary>
  public static ArtifactUpDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    // A vector's element count is stored in the 4 bytes just before its first element.
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      // Compares the Id of the middle table in the current window with the key. A missing Id field
      // is not handled specially here.
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        // The key lies after middle, so the window moves past it. For example, with start 0 and
        // span 5, middle 2 becomes 3, start becomes 3 and span becomes 2.
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new ArtifactUpDoc().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}

}
