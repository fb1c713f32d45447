/*
 * Root table of a Terrain1 buffer: one vector of Terrain1 tables, read by index, by length or by
 * Id. Static helpers build the root and its vector. Terrain1Table roots the loaded bytes here and
 * reads rows through Terrain1s and Terrain1sLength.
 */
namespace SLGGame.RefData
{
using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public struct Terrain1RefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static Terrain1RefData GetRootAsTerrain1RefData(ByteBuffer _bb) { return GetRootAsTerrain1RefData(_bb, new Terrain1RefData()); }
  public static Terrain1RefData GetRootAsTerrain1RefData(ByteBuffer _bb, Terrain1RefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public Terrain1RefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each element is a 4-byte offset followed by __indirect. j is not bounds-checked, so callers
  /// compare it with Terrain1sLength first.
  /// </summary>
  public Terrain1? Terrain1s(int j) { int o = __p.__offset(4); return o != 0 ? (Terrain1?)(new Terrain1()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  /// <summary>
  /// An absent vector field reports a length of 0.
  /// </summary>
  public int Terrain1sLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Finds entries only if the vector was built with Terrain1.CreateSortedVectorOfTerrain1;
  /// otherwise the binary search can miss them.
  /// </summary>
  public Terrain1? Terrain1sByKey(int key) { int o = __p.__offset(4); return o != 0 ? Terrain1.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<Terrain1RefData> CreateTerrain1RefData(FlatBufferBuilder builder,
      VectorOffset Terrain1sOffset = default(VectorOffset)) {
    builder.StartObject(1);
    Terrain1RefData.AddTerrain1s(builder, Terrain1sOffset);
    return Terrain1RefData.EndTerrain1RefData(builder);
  }

  public static void StartTerrain1RefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddTerrain1s(FlatBufferBuilder builder, VectorOffset Terrain1sOffset) { builder.AddOffset(0, Terrain1sOffset.Value, 0); }
  /// <summary>
  /// Elements are added last to first because the builder fills its buffer backwards, so data[0]
  /// becomes element 0.
  /// </summary>
  public static VectorOffset CreateTerrain1sVector(FlatBufferBuilder builder, Offset<Terrain1>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartTerrain1sVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<Terrain1RefData> EndTerrain1RefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<Terrain1RefData>(o);
  }
  public static void FinishTerrain1RefDataBuffer(FlatBufferBuilder builder, Offset<Terrain1RefData> offset) { builder.Finish(offset.Value); }
};
};
