/*
 * Root FlatBuffers table for the map monster data file, holding a single vector of offsets to
 * GrandMapMonster tables. GrandMapMonsterTable reads it by index and length. GrandMapMonstersByKey
 * instead binary-searches through GrandMapMonster.__lookup_by_key, so it needs the vector built
 * sorted by Id, for example with CreateSortedVectorOfGrandMapMonster.
 */
namespace SLGGame.RefData
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public struct GrandMapMonsterRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GrandMapMonsterRefData GetRootAsGrandMapMonsterRefData(ByteBuffer _bb) { return GetRootAsGrandMapMonsterRefData(_bb, new GrandMapMonsterRefData()); }
  /// <summary>
  /// The root offset stored at the current position is relative to that position, so the two are
  /// added.
  /// </summary>
  public static GrandMapMonsterRefData GetRootAsGrandMapMonsterRefData(ByteBuffer _bb, GrandMapMonsterRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GrandMapMonsterRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Slots are 4-byte offsets, hence j * 4, and each is followed by __indirect to its table; the
  /// result is null when the field is missing.
  /// </summary>
  public GrandMapMonster? GrandMapMonsters(int j) { int o = __p.__offset(4); return o != 0 ? (GrandMapMonster?)(new GrandMapMonster()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int GrandMapMonstersLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  public GrandMapMonster? GrandMapMonstersByKey(int key) { int o = __p.__offset(4); return o != 0 ? GrandMapMonster.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<GrandMapMonsterRefData> CreateGrandMapMonsterRefData(FlatBufferBuilder builder,
      VectorOffset GrandMapMonstersOffset = default(VectorOffset)) {
    builder.StartObject(1);
    AddGrandMapMonsters(builder, GrandMapMonstersOffset);
    return EndGrandMapMonsterRefData(builder);
  }

  public static void StartGrandMapMonsterRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddGrandMapMonsters(FlatBufferBuilder builder, VectorOffset GrandMapMonstersOffset) { builder.AddOffset(0, GrandMapMonstersOffset.Value, 0); }
  /// <summary>
  /// Walks data backwards because the builder fills from the end, leaving data[0] first; unlike the
  /// sorted helper, it keeps the order it is given.
  /// </summary>
  public static VectorOffset CreateGrandMapMonstersVector(FlatBufferBuilder builder, Offset<GrandMapMonster>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartGrandMapMonstersVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GrandMapMonsterRefData> EndGrandMapMonsterRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GrandMapMonsterRefData>(o);
  }
  /// <summary>
  /// Call this last; after it, the builder's bytes can be read back with
  /// GetRootAsGrandMapMonsterRefData.
  /// </summary>
  public static void FinishGrandMapMonsterRefDataBuffer(FlatBufferBuilder builder, Offset<GrandMapMonsterRefData> offset) { builder.Finish(offset.Value); }
};

}
