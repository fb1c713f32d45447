/*
 * Wraps the root table of a building buff data buffer, whose single field is a vector of offsets
 * to BuildingBuffDoc tables. It offers reading by index and by Id through binary search, plus the
 * builder calls that write such a buffer and finish it.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct BuildingBuffDocRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static BuildingBuffDocRefData GetRootAsBuildingBuffDocRefData(ByteBuffer _bb) { return GetRootAsBuildingBuffDocRefData(_bb, new BuildingBuffDocRefData()); }
  public static BuildingBuffDocRefData GetRootAsBuildingBuffDocRefData(ByteBuffer _bb, BuildingBuffDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public BuildingBuffDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each element is a 4-byte offset that __indirect follows to the record's table; a missing
  /// vector field yields null.
  /// </summary>
  public BuildingBuffDoc? BuildingBuffDocs(int j) { int o = __p.__offset(4); return o != 0 ? (BuildingBuffDoc?)(new BuildingBuffDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int BuildingBuffDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Gives correct results only when the vector was written sorted by Id, as
  /// CreateSortedVectorOfBuildingBuffDoc does.
  /// </summary>
  public BuildingBuffDoc? BuildingBuffDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? BuildingBuffDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<BuildingBuffDocRefData> CreateBuildingBuffDocRefData(FlatBufferBuilder builder,
      VectorOffset BuildingBuffDocsOffset = default(VectorOffset)) {
    builder.StartObject(1);
    AddBuildingBuffDocs(builder, BuildingBuffDocsOffset);
    return EndBuildingBuffDocRefData(builder);
  }

  public static void StartBuildingBuffDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddBuildingBuffDocs(FlatBufferBuilder builder, VectorOffset BuildingBuffDocsOffset) { builder.AddOffset(0, BuildingBuffDocsOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so adding offsets from the last one keeps data[0] as the
  /// first element; the child tables must be ended before this vector starts.
  /// </summary>
  public static VectorOffset CreateBuildingBuffDocsVector(FlatBufferBuilder builder, Offset<BuildingBuffDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartBuildingBuffDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<BuildingBuffDocRefData> EndBuildingBuffDocRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<BuildingBuffDocRefData>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsBuildingBuffDocRefData later reads at the buffer's
  /// position.
  /// </summary>
  public static void FinishBuildingBuffDocRefDataBuffer(FlatBufferBuilder builder, Offset<BuildingBuffDocRefData> offset) { builder.Finish(offset.Value); }
};


}
