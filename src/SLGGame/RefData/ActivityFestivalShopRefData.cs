/*
 * Reads and builds the root table of a FlatBuffers blob that holds one vector of
 * ActivityFestivalShop tables. GetRootAsActivityFestivalShopRefData finds the root from the
 * buffer's leading offset, and the element accessors follow offsets inside that ByteBuffer. To
 * build one, finish each shop table, pack their offsets with CreateActivityFestivalShopsVector,
 * add the vector between StartActivityFestivalShopRefData and EndActivityFestivalShopRefData, or
 * via CreateActivityFestivalShopRefData, then finish the buffer so the root offset is written.
 */
using FlatBuffers;

namespace SLGGame.RefData
{
using global::System;
using global::FlatBuffers;

public struct ActivityFestivalShopRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ActivityFestivalShopRefData GetRootAsActivityFestivalShopRefData(ByteBuffer _bb) { return GetRootAsActivityFestivalShopRefData(_bb, new ActivityFestivalShopRefData()); }
  /// <summary>
  /// The leading int is an offset from Position, so adding Position gives the absolute table start;
  /// for example, 8 at Position 4 means byte 12.
  /// </summary>
  public static ActivityFestivalShopRefData GetRootAsActivityFestivalShopRefData(ByteBuffer _bb, ActivityFestivalShopRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ActivityFestivalShopRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vector elements are 4-byte offsets, so element j sits at j * 4 from the vector start and
  /// __indirect resolves it; a vtable entry of 0 means the vector is absent and null is returned.
  /// </summary>
  public ActivityFestivalShop? ActivityFestivalShops(int j) { int o = __p.__offset(4); return o != 0 ? (ActivityFestivalShop?)(new ActivityFestivalShop()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int ActivityFestivalShopsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// With no vector field this returns null; otherwise the search runs in
  /// ActivityFestivalShop.__lookup_by_key, given the vector's start position.
  /// </summary>
  public ActivityFestivalShop? ActivityFestivalShopsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ActivityFestivalShop.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<ActivityFestivalShopRefData> CreateActivityFestivalShopRefData(FlatBufferBuilder builder,
      VectorOffset ActivityFestivalShopsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    ActivityFestivalShopRefData.AddActivityFestivalShops(builder, ActivityFestivalShopsOffset);
    return ActivityFestivalShopRefData.EndActivityFestivalShopRefData(builder);
  }

  public static void StartActivityFestivalShopRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddActivityFestivalShops(FlatBufferBuilder builder, VectorOffset ActivityFestivalShopsOffset) { builder.AddOffset(0, ActivityFestivalShopsOffset.Value, 0); }
  /// <summary>
  /// The builder writes toward the front of its buffer, so looping from the last element down keeps
  /// data[0] first in the finished vector.
  /// </summary>
  public static VectorOffset CreateActivityFestivalShopsVector(FlatBufferBuilder builder, Offset<ActivityFestivalShop>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartActivityFestivalShopsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<ActivityFestivalShopRefData> EndActivityFestivalShopRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ActivityFestivalShopRefData>(o);
  }
  public static void FinishActivityFestivalShopRefDataBuffer(FlatBufferBuilder builder, Offset<ActivityFestivalShopRefData> offset) { builder.Finish(offset.Value); }
};


}
