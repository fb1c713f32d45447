namespace SLGGame.RefData
{
using System;
using FlatBuffers;

public struct GrandMapTitle : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GrandMapTitle GetRootAsGrandMapTitle(ByteBuffer _bb) { return GetRootAsGrandMapTitle(_bb, new GrandMapTitle()); }
  public static GrandMapTitle GetRootAsGrandMapTitle(ByteBuffer _bb, GrandMapTitle obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GrandMapTitle __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumGrandMapTitleType Type { get { int o = __p.__offset(6); return o != 0 ? (EnumGrandMapTitleType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumGrandMapTitleType.None; } }
  public bool IsBuff { get { int o = __p.__offset(8); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public StructCommonResource? Icon(int j) { int o = __p.__offset(10); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int IconLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
  public string NameKey { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetNameKeyBytes() { return __p.__vector_as_span(12); }
#else
  public ArraySegment<byte>? GetNameKeyBytes() { return __p.__vector_as_arraysegment(12); }
#endif
  public StructTitleBuffIdList? TitleBuffIdList(int j) { int o = __p.__offset(14); return o != 0 ? (StructTitleBuffIdList?)(new StructTitleBuffIdList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int TitleBuffIdListLength { get { int o = __p.__offset(14); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<GrandMapTitle> CreateGrandMapTitle(FlatBufferBuilder builder,
      int id = 0,
      EnumGrandMapTitleType type = EnumGrandMapTitleType.None,
      bool isBuff = false,
      VectorOffset iconOffset = default(VectorOffset),
      StringOffset nameKeyOffset = default(StringOffset),
      VectorOffset titleBuffIdListOffset = default(VectorOffset)) {
    builder.StartObject(6);
    GrandMapTitle.AddTitleBuffIdList(builder, titleBuffIdListOffset);
    GrandMapTitle.AddNameKey(builder, nameKeyOffset);
    GrandMapTitle.AddIcon(builder, iconOffset);
    GrandMapTitle.AddId(builder, id);
    GrandMapTitle.AddIsBuff(builder, isBuff);
    GrandMapTitle.AddType(builder, type);
    return GrandMapTitle.EndGrandMapTitle(builder);
  }

  public static void StartGrandMapTitle(FlatBufferBuilder builder) { builder.StartObject(6); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddType(FlatBufferBuilder builder, EnumGrandMapTitleType type) { builder.AddSbyte(1, (sbyte)type, 0); }
  public static void AddIsBuff(FlatBufferBuilder builder, bool isBuff) { builder.AddBool(2, isBuff, false); }
  public static void AddIcon(FlatBufferBuilder builder, VectorOffset iconOffset) { builder.AddOffset(3, iconOffset.Value, 0); }
  public static void StartIconVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddNameKey(FlatBufferBuilder builder, StringOffset nameKeyOffset) { builder.AddOffset(4, nameKeyOffset.Value, 0); }
  public static void AddTitleBuffIdList(FlatBufferBuilder builder, VectorOffset titleBuffIdListOffset) { builder.AddOffset(5, titleBuffIdListOffset.Value, 0); }
  public static void StartTitleBuffIdListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static Offset<GrandMapTitle> EndGrandMapTitle(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GrandMapTitle>(o);
  }
  public static VectorOffset CreateSortedVectorOfGrandMapTitle(FlatBufferBuilder builder, Offset<GrandMapTitle>[] offsets) {
    Array.Sort(offsets, (Offset<GrandMapTitle> o1, Offset<GrandMapTitle> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static GrandMapTitle? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new GrandMapTitle().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}


}
