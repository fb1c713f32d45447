/*
 * Root table for the Terrain buffer, exposing its single vector of Terrain tables by position, by
 * count and by Id. Static helpers write that root. TerrainTable roots the loaded bytes here and
 * walks the vector by index.
 */
namespace SLGGame.RefData
{
using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public struct TerrainRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static TerrainRefData GetRootAsTerrainRefData(ByteBuffer _bb) { return GetRootAsTerrainRefData(_bb, new TerrainRefData()); }
  /// <summary>
  /// Adds the root offset stored at Position to Position itself to locate the root table.
  /// </summary>
  public static TerrainRefData GetRootAsTerrainRefData(ByteBuffer _bb, TerrainRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public TerrainRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Returns null when the vector field is missing. j must be below TerrainsLength, since no check
  /// is made here.
  /// </summary>
  public Terrain? Terrains(int j) { int o = __p.__offset(4); return o != 0 ? (Terrain?)(new Terrain()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int TerrainsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// For this binary search to find records, the Terrain vector must be sorted by Id, as
  /// CreateSortedVectorOfTerrain does.
  /// </summary>
  public Terrain? TerrainsByKey(int key) { int o = __p.__offset(4); return o != 0 ? Terrain.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<TerrainRefData> CreateTerrainRefData(FlatBufferBuilder builder,
      VectorOffset TerrainsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    TerrainRefData.AddTerrains(builder, TerrainsOffset);
    return TerrainRefData.EndTerrainRefData(builder);
  }

  public static void StartTerrainRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddTerrains(FlatBufferBuilder builder, VectorOffset TerrainsOffset) { builder.AddOffset(0, TerrainsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so the loop from the end puts data[0] first. The value 4 is
  /// both the element size and the alignment.
  /// </summary>
  public static VectorOffset CreateTerrainsVector(FlatBufferBuilder builder, Offset<Terrain>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartTerrainsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<TerrainRefData> EndTerrainRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<TerrainRefData>(o);
  }
  public static void FinishTerrainRefDataBuffer(FlatBufferBuilder builder, Offset<TerrainRefData> offset) { builder.Finish(offset.Value); }
};
};
