/*
 * Root table view for building castle data. Its one field is a vector of offsets to BuildingCastle
 * tables, read by index or by Id, and the static builder methods write that vector and finish the
 * buffer with this table as root.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct BuildingCastleRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static BuildingCastleRefData GetRootAsBuildingCastleRefData(ByteBuffer _bb) { return GetRootAsBuildingCastleRefData(_bb, new BuildingCastleRefData()); }
  public static BuildingCastleRefData GetRootAsBuildingCastleRefData(ByteBuffer _bb, BuildingCastleRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public BuildingCastleRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Element j's 4-byte offset is followed to its table; callers such as BuildingCastleTable keep j
  /// below BuildingCastlesLength.
  /// </summary>
  public BuildingCastle? BuildingCastles(int j) { int o = __p.__offset(4); return o != 0 ? (BuildingCastle?)(new BuildingCastle()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int BuildingCastlesLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Binary search by Id, so it finds records only if the vector was built with
  /// CreateSortedVectorOfBuildingCastle.
  /// </summary>
  public BuildingCastle? BuildingCastlesByKey(int key) { int o = __p.__offset(4); return o != 0 ? BuildingCastle.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<BuildingCastleRefData> CreateBuildingCastleRefData(FlatBufferBuilder builder,
      VectorOffset BuildingCastlesOffset = default(VectorOffset)) {
    // Any vector must be created before StartObject, since the builder cannot build nested
    // objects.
    builder.StartObject(1);
    AddBuildingCastles(builder, BuildingCastlesOffset);
    return EndBuildingCastleRefData(builder);
  }

  public static void StartBuildingCastleRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddBuildingCastles(FlatBufferBuilder builder, VectorOffset BuildingCastlesOffset) { builder.AddOffset(0, BuildingCastlesOffset.Value, 0); }
  /// <summary>
  /// Offsets are added from last to first because the builder grows backward, leaving data[0] at
  /// index 0.
  /// </summary>
  public static VectorOffset CreateBuildingCastlesVector(FlatBufferBuilder builder, Offset<BuildingCastle>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartBuildingCastlesVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<BuildingCastleRefData> EndBuildingCastleRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<BuildingCastleRefData>(o);
  }
  public static void FinishBuildingCastleRefDataBuffer(FlatBufferBuilder builder, Offset<BuildingCastleRefData> offset) { builder.Finish(offset.Value); }
};


}
