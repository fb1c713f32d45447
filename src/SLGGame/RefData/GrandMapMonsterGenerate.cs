/*
 * Reads and builds one FlatBuffers table describing how a map monster is generated: an Id, a
 * vector of inline StructMonsterGenerate entries and a refresh interval. Readers get an instance
 * from a parent vector or GetRoot and read its fields, each of which returns its default when
 * absent. Writers build the struct vector first, then call CreateGrandMapMonsterGenerate, or
 * Start, the Add methods and End. CreateSortedVectorOfGrandMapMonsterGenerate orders tables by Id
 * so that __lookup_by_key can binary-search the result.
 */
using System;
using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

namespace SLGGame.RefData
{
/// <summary>
/// 地图怪物配置
/// </summary>
public struct GrandMapMonsterGenerate : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GrandMapMonsterGenerate GetRootAsGrandMapMonsterGenerate(ByteBuffer _bb) { return GetRootAsGrandMapMonsterGenerate(_bb, new GrandMapMonsterGenerate()); }
  public static GrandMapMonsterGenerate GetRootAsGrandMapMonsterGenerate(ByteBuffer _bb, GrandMapMonsterGenerate obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GrandMapMonsterGenerate __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// 地图怪物Id
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// 每个资源点刷新概率
  /// </summary>
  public SLGGame.RefData.StructMonsterGenerate? ResourceGenerate(int j) { int o = __p.__offset(6); return o != 0 ? (SLGGame.RefData.StructMonsterGenerate?)(new SLGGame.RefData.StructMonsterGenerate()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  /// <summary>
  /// Returns 0 when the vector field is absent, so loops over ResourceGenerate need no separate
  /// null check.
  /// </summary>
  public int ResourceGenerateLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// 刷新间隔
  /// </summary>
  public int RefreshTime { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<GrandMapMonsterGenerate> CreateGrandMapMonsterGenerate(FlatBufferBuilder builder,
      int id = 0,
      VectorOffset resourceGenerateOffset = default(VectorOffset),
      int refreshTime = 0) {
    // Any vector passed in must already be finished, because the builder cannot create a vector
    // while an object is open.
    builder.StartObject(3);
    AddRefreshTime(builder, refreshTime);
    AddResourceGenerate(builder, resourceGenerateOffset);
    AddId(builder, id);
    return EndGrandMapMonsterGenerate(builder);
  }

  public static void StartGrandMapMonsterGenerate(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddResourceGenerate(FlatBufferBuilder builder, VectorOffset resourceGenerateOffset) { builder.AddOffset(1, resourceGenerateOffset.Value, 0); }
  /// <summary>
  /// Elements are 8-byte structs stored inline with 4-byte alignment, which matches the j * 8
  /// stride in ResourceGenerate.
  /// </summary>
  public static void StartResourceGenerateVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  /// <summary>
  /// AddInt skips writing when the value equals the default 0, and the reader then reports 0 for
  /// the missing field, so both sides agree.
  /// </summary>
  public static void AddRefreshTime(FlatBufferBuilder builder, int refreshTime) { builder.AddInt(2, refreshTime, 0); }
  public static Offset<GrandMapMonsterGenerate> EndGrandMapMonsterGenerate(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GrandMapMonsterGenerate>(o);
  }
  public static VectorOffset CreateSortedVectorOfGrandMapMonsterGenerate(FlatBufferBuilder builder, Offset<GrandMapMonsterGenerate>[] offsets) {
    // Builder offsets count from the end of the buffer, so each Value is passed straight to the
    // static Table.__offset to find field slot 4, the Id; tables end up in ascending Id order.
    Array.Sort(offsets, (Offset<GrandMapMonsterGenerate> o1, Offset<GrandMapMonsterGenerate> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static GrandMapMonsterGenerate? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    // The vector length is stored in the 4 bytes just before the first element.
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      // Converts the absolute position back to an end-relative offset for the static helper, then
      // compares this table's Id with the key.
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        // Example with span 5: middle 2 reads element 2. If its Id is below the key, start becomes
        // 3 and span 2, so element 4 is checked next; if it is above, span becomes 2 and element 1
        // is checked.
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new GrandMapMonsterGenerate().__assign(tableOffset, bb);
      }
    }
    // Reached once span shrinks to 0 without a match, which includes an empty vector.
    return null;
  }
}

}
