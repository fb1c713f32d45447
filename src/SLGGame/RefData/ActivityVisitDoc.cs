/*
 * Reads and builds one ActivityVisitDoc FlatBuffers table holding an Id, an activity Id, two
 * one-byte enums and a vector of reward Ids. Accessors look up each field through the table's
 * vtable and return 0 or None when the field is absent. Building goes Start, the Add calls, then
 * End, and the reward Id vector must be created before the table is started.
 * CreateSortedVectorOfActivityVisitDoc sorts tables by Id so that __lookup_by_key can
 * binary-search the resulting vector.
 */
namespace SLGGame.RefData
{

using System;
using FlatBuffers;

/// 活动界面表
public struct ActivityVisitDoc : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ActivityVisitDoc GetRootAsActivityVisitDoc(ByteBuffer _bb) { return GetRootAsActivityVisitDoc(_bb, new ActivityVisitDoc()); }
  public static ActivityVisitDoc GetRootAsActivityVisitDoc(ByteBuffer _bb, ActivityVisitDoc obj) { return obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ActivityVisitDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Slot 4 is the first vtable entry. An absent field reads as 0, the same default the builder
  /// leaves out.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int ActivityId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// The value is stored as a signed byte and cast to the enum; an absent field gives None.
  /// </summary>
  public EnumActivityType Type { get { int o = __p.__offset(8); return o != 0 ? (EnumActivityType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumActivityType.None; } }
  public EnumItemType Source { get { int o = __p.__offset(10); return o != 0 ? (EnumItemType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumItemType.None; } }
  /// <summary>
  /// j is not range-checked, so use RewardIdLength as the bound.
  /// </summary>
  public int RewardId(int j) { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int RewardIdLength { get { int o = __p.__offset(12); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Returns the raw bytes of the reward Id vector, 4 per entry, or null when the field is absent.
  /// </summary>
  public ArraySegment<byte>? GetRewardIdBytes() { return __p.__vector_as_arraysegment(12); }

  public static Offset<ActivityVisitDoc> CreateActivityVisitDoc(FlatBufferBuilder builder,
      int id = 0,
      int activityId = 0,
      EnumActivityType type = EnumActivityType.None,
      EnumItemType source = EnumItemType.None,
      VectorOffset rewardIdOffset = default(VectorOffset)) {
    // The 4-byte fields are added before the 1-byte enums so the builder needs less padding
    // between them.
    builder.StartObject(5);
    ActivityVisitDoc.AddRewardId(builder, rewardIdOffset);
    ActivityVisitDoc.AddActivityId(builder, activityId);
    ActivityVisitDoc.AddId(builder, id);
    ActivityVisitDoc.AddSource(builder, source);
    ActivityVisitDoc.AddType(builder, type);
    return ActivityVisitDoc.EndActivityVisitDoc(builder);
  }

  public static void StartActivityVisitDoc(FlatBufferBuilder builder) { builder.StartObject(5); }
  /// <summary>
  /// A value equal to the default 0 is not written unless the builder forces defaults, and it still
  /// reads back as 0.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddActivityId(FlatBufferBuilder builder, int activityId) { builder.AddInt(1, activityId, 0); }
  public static void AddType(FlatBufferBuilder builder, EnumActivityType type) { builder.AddSbyte(2, (sbyte)type, 0); }
  public static void AddSource(FlatBufferBuilder builder, EnumItemType source) { builder.AddSbyte(3, (sbyte)source, 0); }
  public static void AddRewardId(FlatBufferBuilder builder, VectorOffset rewardIdOffset) { builder.AddOffset(4, rewardIdOffset.Value, 0); }
  public static VectorOffset CreateRewardIdVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartRewardIdVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<ActivityVisitDoc> EndActivityVisitDoc(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ActivityVisitDoc>(o);
  }
  public static VectorOffset CreateSortedVectorOfActivityVisitDoc(FlatBufferBuilder builder, Offset<ActivityVisitDoc>[] offsets) {
    // Builder offsets count from the end of its buffer, which is the form the static
    // Table.__offset expects. Each comparison reads both tables' Id, and the sort is ascending.
    Array.Sort(offsets, (Offset<ActivityVisitDoc> o1, Offset<ActivityVisitDoc> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables<ActivityVisitDoc>(offsets);
  }

  public static ActivityVisitDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    // The vector length is stored in the 4 bytes just before its first element.
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      // Passing bb.Length - tableOffset lets the static __offset recover tableOffset and return
      // the absolute position of the Id field.
      int comp = bb.GetInt(FlatBuffers.Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        // For example, with 5 entries the search starts at start 0, span 5 and checks index 2. If
        // that Id is below key, start becomes 3 and span 2, so index 4 is checked next.
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new ActivityVisitDoc().__assign(tableOffset, bb);
      }
    }
    // When span reaches 0, no entry in the vector has the key.
    return null;
  }
};


}
