/*
 * Wraps the root table of a FlatBuffers buffer whose single field is a vector of GuildGoals rows,
 * read by index or by Id. Writers build the vector, create this object and finish the buffer with
 * these helpers in that order, and readers start from GetRootAsGuildGoalsRefData.
 */
namespace SLGGame.RefData
{
using FlatBuffers;

public struct GuildGoalsRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GuildGoalsRefData GetRootAsGuildGoalsRefData(ByteBuffer _bb) { return GetRootAsGuildGoalsRefData(_bb, new GuildGoalsRefData()); }
  public static GuildGoalsRefData GetRootAsGuildGoalsRefData(ByteBuffer _bb, GuildGoalsRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GuildGoalsRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each vector entry is a 4-byte relative offset, so __indirect turns it into the row's table
  /// position; it returns null when the field is absent, and callers must keep j below
  /// GuildGoalssLength.
  /// </summary>
  public GuildGoals? GuildGoalss(int j) { int o = __p.__offset(4); return o != 0 ? (GuildGoals?)(new GuildGoals()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int GuildGoalssLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Binary search on Id, so a row is found only if the vector was written sorted by Id, as
  /// CreateSortedVectorOfGuildGoals does.
  /// </summary>
  public GuildGoals? GuildGoalssByKey(int key) { int o = __p.__offset(4); return o != 0 ? GuildGoals.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<GuildGoalsRefData> CreateGuildGoalsRefData(FlatBufferBuilder builder,
      VectorOffset GuildGoalssOffset = default(VectorOffset)) {
    builder.StartObject(1);
    GuildGoalsRefData.AddGuildGoalss(builder, GuildGoalssOffset);
    return GuildGoalsRefData.EndGuildGoalsRefData(builder);
  }

  public static void StartGuildGoalsRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddGuildGoalss(FlatBufferBuilder builder, VectorOffset GuildGoalssOffset) { builder.AddOffset(0, GuildGoalssOffset.Value, 0); }
  /// <summary>
  /// Offsets are added last to first because the builder fills its buffer backwards, which leaves
  /// data[0] as element 0.
  /// </summary>
  public static VectorOffset CreateGuildGoalssVector(FlatBufferBuilder builder, Offset<GuildGoals>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartGuildGoalssVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<GuildGoalsRefData> EndGuildGoalsRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GuildGoalsRefData>(o);
  }
  public static void FinishGuildGoalsRefDataBuffer(FlatBufferBuilder builder, Offset<GuildGoalsRefData> offset) { builder.Finish(offset.Value); }
}


}
