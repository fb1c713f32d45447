namespace SLGGame.RefData
{

using global::System;
using global::FlatBuffers;

public struct BuildingCastle : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static BuildingCastle GetRootAsBuildingCastle(ByteBuffer _bb) { return GetRootAsBuildingCastle(_bb, new BuildingCastle()); }
  public static BuildingCastle GetRootAsBuildingCastle(ByteBuffer _bb, BuildingCastle obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public BuildingCastle __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public string Mark { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetMarkBytes() { return __p.__vector_as_span(6); }
#else
  public ArraySegment<byte>? GetMarkBytes() { return __p.__vector_as_arraysegment(6); }
#endif
  public int WarFeverTime { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public StructCommonResource? Sprite(int j) { int o = __p.__offset(10); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int SpriteLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructCommonResource? Icon(int j) { int o = __p.__offset(12); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int IconLength { get { int o = __p.__offset(12); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int CastleAppointUnlock { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int GuildHelpChance { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public string CastleAvatar { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetCastleAvatarBytes() { return __p.__vector_as_span(18); }
#else
  public ArraySegment<byte>? GetCastleAvatarBytes() { return __p.__vector_as_arraysegment(18); }
#endif

  public static Offset<BuildingCastle> CreateBuildingCastle(FlatBufferBuilder builder,
      int id = 0,
      StringOffset markOffset = default(StringOffset),
      int warFeverTime = 0,
      VectorOffset spriteOffset = default(VectorOffset),
      VectorOffset iconOffset = default(VectorOffset),
      int castleAppointUnlock = 0,
      int guildHelpChance = 0,
      StringOffset castleAvatarOffset = default(StringOffset)) {
    builder.StartObject(8);
    AddCastleAvatar(builder, castleAvatarOffset);
    AddGuildHelpChance(builder, guildHelpChance);
    AddCastleAppointUnlock(builder, castleAppointUnlock);
    AddIcon(builder, iconOffset);
    AddSprite(builder, spriteOffset);
    AddWarFeverTime(builder, warFeverTime);
    AddMark(builder, markOffset);
    AddId(builder, id);
    return EndBuildingCastle(builder);
  }

  public static void StartBuildingCastle(FlatBufferBuilder builder) { builder.StartObject(8); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddMark(FlatBufferBuilder builder, StringOffset markOffset) { builder.AddOffset(1, markOffset.Value, 0); }
  public static void AddWarFeverTime(FlatBufferBuilder builder, int warFeverTime) { builder.AddInt(2, warFeverTime, 0); }
  public static void AddSprite(FlatBufferBuilder builder, VectorOffset spriteOffset) { builder.AddOffset(3, spriteOffset.Value, 0); }
  public static void StartSpriteVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddIcon(FlatBufferBuilder builder, VectorOffset iconOffset) { builder.AddOffset(4, iconOffset.Value, 0); }
  public static void StartIconVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddCastleAppointUnlock(FlatBufferBuilder builder, int castleAppointUnlock) { builder.AddInt(5, castleAppointUnlock, 0); }
  public static void AddGuildHelpChance(FlatBufferBuilder builder, int guildHelpChance) { builder.AddInt(6, guildHelpChance, 0); }
  public static void AddCastleAvatar(FlatBufferBuilder builder, StringOffset castleAvatarOffset) { builder.AddOffset(7, castleAvatarOffset.Value, 0); }
  public static Offset<BuildingCastle> EndBuildingCastle(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<BuildingCastle>(o);
  }

	public static VectorOffset CreateSortedVectorOfBuildingCastle(FlatBufferBuilder builder, Offset<BuildingCastle>[] offsets) {
		Array.Sort(offsets, (Offset<BuildingCastle> o1, Offset<BuildingCastle> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
		return builder.CreateVectorOfTables(offsets);
	}

	public static BuildingCastle? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
		int span = bb.GetInt(vectorLocation - 4);
		int start = 0;
		while (span != 0) {
			int middle = span / 2;
			int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
			int comp = (bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb))).CompareTo(key);
			if (comp > 0) {
				span = middle;
			} else if (comp < 0) {
				middle++;
				start += middle;
				span -= middle;
			} else {
				return new BuildingCastle().__assign(tableOffset, bb);
			}
		}
		return null;
	}
};


}
