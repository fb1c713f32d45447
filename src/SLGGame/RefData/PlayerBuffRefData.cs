/*
 * Root table of the PlayerBuff data, holding a single vector of PlayerBuff tables. Records are
 * read by position through PlayerBuffs or by Id through a binary search; building writes the
 * records, their offset vector, this table, and then the root offset.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct PlayerBuffRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static PlayerBuffRefData GetRootAsPlayerBuffRefData(ByteBuffer _bb) { return GetRootAsPlayerBuffRefData(_bb, new PlayerBuffRefData()); }
  public static PlayerBuffRefData GetRootAsPlayerBuffRefData(ByteBuffer _bb, PlayerBuffRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public PlayerBuffRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Element j is a 4-byte relative offset at vector start + j × 4, followed to its table; j is not
  /// checked against PlayerBuffsLength here.
  /// </summary>
  public PlayerBuff? PlayerBuffs(int j) { int o = __p.__offset(4); return o != 0 ? (PlayerBuff?)(new PlayerBuff()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int PlayerBuffsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Returns null when the vector field is absent or no element has the Id; relies on the vector
  /// being sorted by Id.
  /// </summary>
  public PlayerBuff? PlayerBuffsByKey(int key) { int o = __p.__offset(4); return o != 0 ? PlayerBuff.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<PlayerBuffRefData> CreatePlayerBuffRefData(FlatBufferBuilder builder,
      VectorOffset PlayerBuffsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    PlayerBuffRefData.AddPlayerBuffs(builder, PlayerBuffsOffset);
    return PlayerBuffRefData.EndPlayerBuffRefData(builder);
  }

  public static void StartPlayerBuffRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddPlayerBuffs(FlatBufferBuilder builder, VectorOffset PlayerBuffsOffset) { builder.AddOffset(0, PlayerBuffsOffset.Value, 0); }
  /// <summary>
  /// Offsets are added in reverse because the builder fills its buffer from the end, so data[0]
  /// comes out first.
  /// </summary>
  public static VectorOffset CreatePlayerBuffsVector(FlatBufferBuilder builder, Offset<PlayerBuff>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartPlayerBuffsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<PlayerBuffRefData> EndPlayerBuffRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<PlayerBuffRefData>(o);
  }
  /// <summary>
  /// Records the root table offset that GetRootAsPlayerBuffRefData later reads.
  /// </summary>
  public static void FinishPlayerBuffRefDataBuffer(FlatBufferBuilder builder, Offset<PlayerBuffRefData> offset) { builder.Finish(offset.Value); }
};


}
