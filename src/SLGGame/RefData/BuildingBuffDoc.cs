/*
 * Reads and writes one building buff record in a FlatBuffers buffer: the struct is a view of a
 * buffer and a table position, and each property reads its field through the vtable, falling back
 * to a default when the field is absent. CreateSortedVectorOfBuildingBuffDoc orders records by Id
 * so that __lookup_by_key can binary search them.
 */
namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct BuildingBuffDoc : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static BuildingBuffDoc GetRootAsBuildingBuffDoc(ByteBuffer _bb) { return GetRootAsBuildingBuffDoc(_bb, new BuildingBuffDoc()); }
  /// <summary>
  /// Adding Position turns the root offset stored at Position into an absolute table position.
  /// </summary>
  public static BuildingBuffDoc GetRootAsBuildingBuffDoc(ByteBuffer _bb, BuildingBuffDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public BuildingBuffDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Slot 4 is field 0; a zero slot means the field was not stored, for example because it equalled
  /// its default, so 0 is returned.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumBuildBuffType BuildType { get { int o = __p.__offset(6); return o != 0 ? (EnumBuildBuffType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumBuildBuffType.None; } }
  public EnumPassiveEffectType BuffType { get { int o = __p.__offset(8); return o != 0 ? (EnumPassiveEffectType)__p.bb.GetInt(o + __p.bb_pos) : EnumPassiveEffectType.None; } }
  public EnumBuffValueType BuffValueType { get { int o = __p.__offset(10); return o != 0 ? (EnumBuffValueType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumBuffValueType.None; } }
  public int BuffValue { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<BuildingBuffDoc> CreateBuildingBuffDoc(FlatBufferBuilder builder,
      int id = 0,
      EnumBuildBuffType buildType = EnumBuildBuffType.None,
      EnumPassiveEffectType buffType = EnumPassiveEffectType.None,
      EnumBuffValueType buffValueType = EnumBuffValueType.None,
      int buffValue = 0) {
    // The ints are added before the sbytes so the builder needs less alignment padding; the slot
    // numbers, not the call order, fix where each value lands.
    builder.StartObject(5);
    AddBuffValue(builder, buffValue);
    AddBuffType(builder, buffType);
    AddId(builder, id);
    AddBuffValueType(builder, buffValueType);
    AddBuildType(builder, buildType);
    return EndBuildingBuffDoc(builder);
  }

  public static void StartBuildingBuffDoc(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddBuildType(FlatBufferBuilder builder, EnumBuildBuffType buildType) { builder.AddSbyte(1, (sbyte)buildType, 0); }
  public static void AddBuffType(FlatBufferBuilder builder, EnumPassiveEffectType buffType) { builder.AddInt(2, (int)buffType, 0); }
  public static void AddBuffValueType(FlatBufferBuilder builder, EnumBuffValueType buffValueType) { builder.AddSbyte(3, (sbyte)buffValueType, 0); }
  public static void AddBuffValue(FlatBufferBuilder builder, int buffValue) { builder.AddInt(4, buffValue, 0); }
  public static Offset<BuildingBuffDoc> EndBuildingBuffDoc(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<BuildingBuffDoc>(o);
  }

	public static VectorOffset CreateSortedVectorOfBuildingBuffDoc(FlatBufferBuilder builder, Offset<BuildingBuffDoc>[] offsets) {
		// Ids are read from the builder's own buffer, so the tables must already be finished;
		// __lookup_by_key relies on this ascending order.
		Array.Sort(offsets, (Offset<BuildingBuffDoc> o1, Offset<BuildingBuffDoc> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
		return builder.CreateVectorOfTables(offsets);
	}

	/// <summary>
	/// With Ids 3, 7, 9, 12 and key 12, index 2 holds 9, so start becomes 3 and span 1, and index 3
	/// matches; key 5 shrinks span to zero and returns null.
	/// </summary>
	public static BuildingBuffDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
		int span = bb.GetInt(vectorLocation - 4);
		int start = 0;
		while (span != 0) {
			int middle = span / 2;
			int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
			// Static Table.__offset expects a position counted from the buffer end, hence
			// bb.Length - tableOffset.
			int comp = (bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb))).CompareTo(key);
			if (comp > 0) {
				span = middle;
			} else if (comp < 0) {
				middle++;
				start += middle;
				span -= middle;
			} else {
				return new BuildingBuffDoc().__assign(tableOffset, bb);
			}
		}
		return null;
	}
};


}
