/*
 * Reads and writes one terrain record in a FlatBuffers buffer: an Id key plus XSize and YSize
 * ints. Readers get a struct through GetRootAsTerrain or __assign. Writers call CreateTerrain, or
 * StartTerrain, the Add methods and EndTerrain. CreateSortedVectorOfTerrain orders records by Id
 * so that __lookup_by_key can binary search them.
 */
namespace SLGGame.RefData
{
using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public struct Terrain : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static Terrain GetRootAsTerrain(ByteBuffer _bb) { return GetRootAsTerrain(_bb, new Terrain()); }
  public static Terrain GetRootAsTerrain(ByteBuffer _bb, Terrain obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public Terrain __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// __offset returns 0 when the field is absent from the vtable, so a missing field reads as 0,
  /// matching the default given to AddInt.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int XSize { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int YSize { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<Terrain> CreateTerrain(FlatBufferBuilder builder,
      int id = 0,
      int xSize = 0,
      int ySize = 0) {
    builder.StartObject(3);
    Terrain.AddYSize(builder, ySize);
    Terrain.AddXSize(builder, xSize);
    Terrain.AddId(builder, id);
    return Terrain.EndTerrain(builder);
  }

  public static void StartTerrain(FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddXSize(FlatBufferBuilder builder, int xSize) { builder.AddInt(1, xSize, 0); }
  public static void AddYSize(FlatBufferBuilder builder, int ySize) { builder.AddInt(2, ySize, 0); }
  public static Offset<Terrain> EndTerrain(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<Terrain>(o);
  }
  public static VectorOffset CreateSortedVectorOfTerrain(FlatBufferBuilder builder, Offset<Terrain>[] offsets) {
    // Sorting by the int at field slot 4, the Id, is what keeps the vector searchable by
    // __lookup_by_key.
    Array.Sort(offsets,
               (Offset<Terrain> o1, Offset<Terrain> o2) =>
               builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  /// <summary>
  /// Binary search over a vector sorted by Id, whose length is stored in the 4 bytes before
  /// vectorLocation. For ids 3, 7, 9 and key 5, span 3 probes 7, which is too big, so span becomes
  /// 1. It then probes 3, which is too small, so start becomes 1 and span 0, and the result is
  /// null.
  /// </summary>
  public static Terrain? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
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
        return new Terrain().__assign(tableOffset, bb);
      }
    }
    return null;
  }
};
};
