namespace SLGGame.RefData
{
using System;
using FlatBuffers;

public struct GrandMapSurface : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GrandMapSurface GetRootAsGrandMapSurface(ByteBuffer _bb) { return GetRootAsGrandMapSurface(_bb, new GrandMapSurface()); }
  public static GrandMapSurface GetRootAsGrandMapSurface(ByteBuffer _bb, GrandMapSurface obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GrandMapSurface __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public StructCommonResource? SpriteName(int j) { int o = __p.__offset(6); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int SpriteNameLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
  public string Name { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetNameBytes() { return __p.__vector_as_span(8); }
#else
  public ArraySegment<byte>? GetNameBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public int Occupy { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public bool IsPlace { get { int o = __p.__offset(12); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)false; } }
  public EnumMapElement MapElement { get { int o = __p.__offset(14); return o != 0 ? (EnumMapElement)__p.bb.GetSbyte(o + __p.bb_pos) : EnumMapElement.None; } }

  public static Offset<GrandMapSurface> CreateGrandMapSurface(FlatBufferBuilder builder,
      int id = 0,
      VectorOffset spriteNameOffset = default(VectorOffset),
      StringOffset nameOffset = default(StringOffset),
      int occupy = 0,
      bool isPlace = false,
      EnumMapElement mapElement = EnumMapElement.None) {
    builder.StartObject(6);
    GrandMapSurface.AddOccupy(builder, occupy);
    GrandMapSurface.AddName(builder, nameOffset);
    GrandMapSurface.AddSpriteName(builder, spriteNameOffset);
    GrandMapSurface.AddId(builder, id);
    GrandMapSurface.AddMapElement(builder, mapElement);
    GrandMapSurface.AddIsPlace(builder, isPlace);
    return GrandMapSurface.EndGrandMapSurface(builder);
  }

  public static void StartGrandMapSurface(FlatBufferBuilder builder) { builder.StartObject(6); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddSpriteName(FlatBufferBuilder builder, VectorOffset spriteNameOffset) { builder.AddOffset(1, spriteNameOffset.Value, 0); }
  public static void StartSpriteNameVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddName(FlatBufferBuilder builder, StringOffset nameOffset) { builder.AddOffset(2, nameOffset.Value, 0); }
  public static void AddOccupy(FlatBufferBuilder builder, int occupy) { builder.AddInt(3, occupy, 0); }
  public static void AddIsPlace(FlatBufferBuilder builder, bool isPlace) { builder.AddBool(4, isPlace, false); }
  public static void AddMapElement(FlatBufferBuilder builder, EnumMapElement mapElement) { builder.AddSbyte(5, (sbyte)mapElement, 0); }
  public static Offset<GrandMapSurface> EndGrandMapSurface(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GrandMapSurface>(o);
  }
  public static VectorOffset CreateSortedVectorOfGrandMapSurface(FlatBufferBuilder builder, Offset<GrandMapSurface>[] offsets) {
    Array.Sort(offsets, (Offset<GrandMapSurface> o1, Offset<GrandMapSurface> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static GrandMapSurface? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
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
        return new GrandMapSurface().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}


}
