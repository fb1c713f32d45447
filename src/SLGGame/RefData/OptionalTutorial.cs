/*
 * Read-only view of one optional tutorial row in a FlatBuffers buffer. It holds two int fields,
 * five string fields and a trailing int EndId. Each accessor looks up its vtable slot and falls
 * back to 0 or null when the row omits the field. The builder helpers write rows in the same
 * eight-slot layout. The sorted-vector helper and __lookup_by_key together give binary search by
 * Id.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct OptionalTutorial : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static OptionalTutorial GetRootAsOptionalTutorial(ByteBuffer _bb) { return GetRootAsOptionalTutorial(_bb, new OptionalTutorial()); }
  public static OptionalTutorial GetRootAsOptionalTutorial(ByteBuffer _bb, OptionalTutorial obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public OptionalTutorial __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slots are 4 + 2 * field index, so Id is slot 4 and EndId, field 7, is slot 18.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int IsDisenable { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// The string is decoded from UTF-8 on every read. The matching Get...Bytes method returns the
  /// raw bytes without decoding, or null when the field is absent.
  /// </summary>
  public string ConditionGroupObj { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetConditionGroupObjBytes() { return __p.__vector_as_arraysegment(8); }
  public string TipKey { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetTipKeyBytes() { return __p.__vector_as_arraysegment(10); }
  public string MonoName { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetMonoNameBytes() { return __p.__vector_as_arraysegment(12); }
  public string Path { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetPathBytes() { return __p.__vector_as_arraysegment(14); }
  public string TriggerNode { get { int o = __p.__offset(16); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetTriggerNodeBytes() { return __p.__vector_as_arraysegment(16); }
  public int EndId { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  /// <summary>
  /// String offsets must be created with the builder before this call, since a table cannot be open
  /// while strings are written.
  /// </summary>
  public static Offset<OptionalTutorial> CreateOptionalTutorial(FlatBufferBuilder builder,
      int id = 0,
      int isDisenable = 0,
      StringOffset conditionGroupObjOffset = default(StringOffset),
      StringOffset tipKeyOffset = default(StringOffset),
      StringOffset MonoNameOffset = default(StringOffset),
      StringOffset pathOffset = default(StringOffset),
      StringOffset triggerNodeOffset = default(StringOffset),
      int endId = 0) {
    // Fields are added from last to first. The slot number given to each Add call, not the call
    // order, decides where a field lands in the vtable.
    builder.StartObject(8);
    OptionalTutorial.AddEndId(builder, endId);
    OptionalTutorial.AddTriggerNode(builder, triggerNodeOffset);
    OptionalTutorial.AddPath(builder, pathOffset);
    OptionalTutorial.AddMonoName(builder, MonoNameOffset);
    OptionalTutorial.AddTipKey(builder, tipKeyOffset);
    OptionalTutorial.AddConditionGroupObj(builder, conditionGroupObjOffset);
    OptionalTutorial.AddIsDisenable(builder, isDisenable);
    OptionalTutorial.AddId(builder, id);
    return OptionalTutorial.EndOptionalTutorial(builder);
  }

  public static void StartOptionalTutorial(FlatBufferBuilder builder) { builder.StartObject(8); }
  /// <summary>
  /// A value equal to the default 0 is skipped unless the builder forces defaults, and the reader
  /// then returns 0 through the absent-field path.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddIsDisenable(FlatBufferBuilder builder, int isDisenable) { builder.AddInt(1, isDisenable, 0); }
  public static void AddConditionGroupObj(FlatBufferBuilder builder, StringOffset conditionGroupObjOffset) { builder.AddOffset(2, conditionGroupObjOffset.Value, 0); }
  public static void AddTipKey(FlatBufferBuilder builder, StringOffset tipKeyOffset) { builder.AddOffset(3, tipKeyOffset.Value, 0); }
  public static void AddMonoName(FlatBufferBuilder builder, StringOffset MonoNameOffset) { builder.AddOffset(4, MonoNameOffset.Value, 0); }
  public static void AddPath(FlatBufferBuilder builder, StringOffset pathOffset) { builder.AddOffset(5, pathOffset.Value, 0); }
  public static void AddTriggerNode(FlatBufferBuilder builder, StringOffset triggerNodeOffset) { builder.AddOffset(6, triggerNodeOffset.Value, 0); }
  public static void AddEndId(FlatBufferBuilder builder, int endId) { builder.AddInt(7, endId, 0); }
  public static Offset<OptionalTutorial> EndOptionalTutorial(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<OptionalTutorial>(o);
  }
  public static VectorOffset CreateSortedVectorOfOptionalTutorial(FlatBufferBuilder builder, Offset<OptionalTutorial>[] offsets) {
    // Ascending order by the Id read from slot 4 is what __lookup_by_key needs.
    Array.Sort(offsets, (Offset<OptionalTutorial> o1, Offset<OptionalTutorial> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static OptionalTutorial? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    // span is the vector length stored just before its first element, and each pass shrinks the
    // range still to search.
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      // Table.__offset measures from the end of the buffer, hence bb.Length - tableOffset. Example
      // with Ids 2, 4, 6 and key 6: span 3 checks index 1 (4 < 6), so start becomes 2 and span 1,
      // then index 2 matches.
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new OptionalTutorial().__assign(tableOffset, bb);
      }
    }
    // Returned when the range empties without a match, including when the vector is empty.
    return null;
  }
}


}
