/*
 * Wraps the root table of a FlatBuffers buffer that holds one vector of TaskRoadToConquestDoc
 * tables, and gives indexed, counted and keyed reads over it. Static helpers build such a buffer.
 * Reading starts with GetRootAsTaskRoadToConquestDocRefData, which points the struct at the root
 * table. Building runs Start or Create for the vector, then the object, then
 * FinishTaskRoadToConquestDocRefDataBuffer.
 */
namespace SLGGame.RefData
{
using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public struct TaskRoadToConquestDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static TaskRoadToConquestDocRefData GetRootAsTaskRoadToConquestDocRefData(ByteBuffer _bb) { return GetRootAsTaskRoadToConquestDocRefData(_bb, new TaskRoadToConquestDocRefData()); }
  /// <summary>
  /// The first int at the buffer's Position is the root table's offset relative to that Position,
  /// so adding the two gives the absolute table position.
  /// </summary>
  public static TaskRoadToConquestDocRefData GetRootAsTaskRoadToConquestDocRefData(ByteBuffer _bb, TaskRoadToConquestDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public TaskRoadToConquestDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Field slot 4 holds the vector, and each element is a 4-byte offset that __indirect follows to
  /// its table. A missing vector gives null rather than an empty result, and j is not range-checked
  /// here.
  /// </summary>
  public TaskRoadToConquestDoc? TaskRoadToConquestDocs(int j) { int o = __p.__offset(4); return o != 0 ? (TaskRoadToConquestDoc?)(new TaskRoadToConquestDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int TaskRoadToConquestDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Hands the vector start to TaskRoadToConquestDoc.__lookup_by_key, so entries are found only if
  /// the vector was written sorted by key.
  /// </summary>
  public TaskRoadToConquestDoc? TaskRoadToConquestDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? TaskRoadToConquestDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<TaskRoadToConquestDocRefData> CreateTaskRoadToConquestDocRefData(FlatBufferBuilder builder,
      VectorOffset TaskRoadToConquestDocsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    TaskRoadToConquestDocRefData.AddTaskRoadToConquestDocs(builder, TaskRoadToConquestDocsOffset);
    return TaskRoadToConquestDocRefData.EndTaskRoadToConquestDocRefData(builder);
  }

  public static void StartTaskRoadToConquestDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddTaskRoadToConquestDocs(FlatBufferBuilder builder, VectorOffset TaskRoadToConquestDocsOffset) { builder.AddOffset(0, TaskRoadToConquestDocsOffset.Value, 0); }
  /// <summary>
  /// Offsets are pushed from last to first because the builder writes backwards, which leaves
  /// data[0] as element 0 in the finished vector.
  /// </summary>
  public static VectorOffset CreateTaskRoadToConquestDocsVector(FlatBufferBuilder builder, Offset<TaskRoadToConquestDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartTaskRoadToConquestDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<TaskRoadToConquestDocRefData> EndTaskRoadToConquestDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<TaskRoadToConquestDocRefData>(o);
  }
  public static void FinishTaskRoadToConquestDocRefDataBuffer(FlatBufferBuilder builder, Offset<TaskRoadToConquestDocRefData> offset) { builder.Finish(offset.Value); }
};};
