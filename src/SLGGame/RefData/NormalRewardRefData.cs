/*
 * Root table of the general reward data, with one field holding a vector of offsets to
 * NormalReward tables. Readers index it by position or binary-search it by Id. The builder helpers
 * write it, and FinishNormalRewardRefDataBuffer stores the root offset that
 * GetRootAsNormalRewardRefData later reads.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

/// <summary>
/// 通用奖励表
/// </summary>
public struct NormalRewardRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static NormalRewardRefData GetRootAsNormalRewardRefData(ByteBuffer _bb) { return GetRootAsNormalRewardRefData(_bb, new NormalRewardRefData()); }
  /// <summary>
  /// The first int at Position is the root table's offset relative to Position.
  /// </summary>
  public static NormalRewardRefData GetRootAsNormalRewardRefData(ByteBuffer _bb, NormalRewardRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public NormalRewardRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Elements are 4-byte offsets, so __indirect follows element j to its table. Returns null if the
  /// vector field is absent.
  /// </summary>
  public NormalReward? NormalRewards(int j) { int o = __p.__offset(4); return o != 0 ? (NormalReward?)(new NormalReward()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int NormalRewardsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Binary search gives correct results only when the vector is ascending by Id, as
  /// CreateSortedVectorOfNormalReward builds it.
  /// </summary>
  public NormalReward? NormalRewardsByKey(int key) { int o = __p.__offset(4); return o != 0 ? NormalReward.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<NormalRewardRefData> CreateNormalRewardRefData(FlatBufferBuilder builder,
      VectorOffset NormalRewardsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    NormalRewardRefData.AddNormalRewards(builder, NormalRewardsOffset);
    return NormalRewardRefData.EndNormalRewardRefData(builder);
  }

  public static void StartNormalRewardRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddNormalRewards(FlatBufferBuilder builder, VectorOffset NormalRewardsOffset) { builder.AddOffset(0, NormalRewardsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so offsets are added from the last one and data[0] ends up
  /// first.
  /// </summary>
  public static VectorOffset CreateNormalRewardsVector(FlatBufferBuilder builder, Offset<NormalReward>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartNormalRewardsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<NormalRewardRefData> EndNormalRewardRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<NormalRewardRefData>(o);
  }
  public static void FinishNormalRewardRefDataBuffer(FlatBufferBuilder builder, Offset<NormalRewardRefData> offset) { builder.Finish(offset.Value); }
}


}
