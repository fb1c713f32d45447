/*
 * Reads one reward row straight out of a FlatBuffers buffer: an int Id and a vector of 8-byte
 * StructRewardItemlList structs stored inline. The static builder helpers write the same two-field
 * layout. CreateSortedVectorOfNormalReward orders rows by Id so that __lookup_by_key can
 * binary-search them.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct NormalReward : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static NormalReward GetRootAsNormalReward(ByteBuffer _bb) { return GetRootAsNormalReward(_bb, new NormalReward()); }
  public static NormalReward GetRootAsNormalReward(ByteBuffer _bb, NormalReward obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public NormalReward __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Slot 4 is field 0 in the vtable, and a missing field reads as 0.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// Structs sit inline, so element j is at the vector start plus j * 8 with no indirection.
  /// Returns null when the row has no reward vector.
  /// </summary>
  public StructRewardItemlList? Reward(int j) { int o = __p.__offset(6); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int RewardLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<NormalReward> CreateNormalReward(FlatBufferBuilder builder,
      int id = 0,
      VectorOffset rewardOffset = default(VectorOffset)) {
    // Each Add call must come between StartObject and EndObject.
    builder.StartObject(2);
    NormalReward.AddReward(builder, rewardOffset);
    NormalReward.AddId(builder, id);
    return NormalReward.EndNormalReward(builder);
  }

  public static void StartNormalReward(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddReward(FlatBufferBuilder builder, VectorOffset rewardOffset) { builder.AddOffset(1, rewardOffset.Value, 0); }
  public static void StartRewardVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static Offset<NormalReward> EndNormalReward(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<NormalReward>(o);
  }
  public static VectorOffset CreateSortedVectorOfNormalReward(FlatBufferBuilder builder, Offset<NormalReward>[] offsets) {
    // Sorts ascending by the Id in slot 4, which is the order __lookup_by_key requires.
    Array.Sort(offsets, (Offset<NormalReward> o1, Offset<NormalReward> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static NormalReward? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    // The vector length sits in the 4 bytes before its first element.
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      // Table.__offset counts from the end of the buffer, so the absolute position is passed as
      // bb.Length - tableOffset. Example with Ids 1, 3, 5, 7, 9 and key 7: span 5 checks index 2
      // (5 < 7), then start 3 and span 2 check index 4 (9 > 7), then span 1 checks index 3 and
      // matches.
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new NormalReward().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}


}
