/*
 * Gives read and write access to a Terrain1 record in a FlatBuffers buffer, which holds an Id key
 * and XSize and YSize ints in field slots 4, 6 and 8. Terrain1RefData returns these structs from
 * its vector. Builders write them with CreateTerrain1 or the Start, Add and End calls, and sort
 * them with CreateSortedVectorOfTerrain1 so that keyed lookups work.
 */
namespace SLGGame.RefData
{
using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public struct Terrain1 : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static Terrain1 GetRootAsTerrain1(ByteBuffer _bb) { return GetRootAsTerrain1(_bb, new Terrain1()); }
  public static Terrain1 GetRootAsTerrain1(ByteBuffer _bb, Terrain1 obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public Terrain1 __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int XSize { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int YSize { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<Terrain1> CreateTerrain1(FlatBufferBuilder builder,
      int id = 0,
      int xSize = 0,
      int ySize = 0) {
    builder.StartObject(3);
    Terrain1.AddYSize(builder, ySize);
    Terrain1.AddXSize(builder, xSize);
    Terrain1.AddId(builder, id);
    return Terrain1.EndTerrain1(builder);
  }

  public static void StartTerrain1(FlatBufferBuilder builder) { builder.StartObject(3); }
  /// <summary>
  /// AddInt with a default of 0 lets the builder leave the field out when the value is 0, unless
  /// the builder forces defaults. The getters read 0 back either way.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddXSize(FlatBufferBuilder builder, int xSize) { builder.AddInt(1, xSize, 0); }
  public static void AddYSize(FlatBufferBuilder builder, int ySize) { builder.AddInt(2, ySize, 0); }
  public static Offset<Terrain1> EndTerrain1(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<Terrain1>(o);
  }
  public static VectorOffset CreateSortedVectorOfTerrain1(FlatBufferBuilder builder, Offset<Terrain1>[] offsets) {
    // The comparer reads each table's Id from the builder's own buffer, so the offsets must come
    // from this builder.
    Array.Sort(offsets,
               (Offset<Terrain1> o1, Offset<Terrain1> o2) =>
               builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  /// <summary>
  /// Traced for ids 3, 7, 9 and key 9: span 3 probes 7, which is too small, so start becomes 2 and
  /// span 1. It then probes 9 and returns it. Each round at least halves span, so n entries take
  /// about log2 n probes.
  /// </summary>
  public static Terrain1? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new Terrain1().__assign(tableOffset, bb);
      }
    }
    return null;
  }
};
};
