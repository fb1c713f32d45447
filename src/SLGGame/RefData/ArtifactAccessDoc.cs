using System;

namespace SLGGame.RefData {
public struct ArtifactAccessDoc : FlatBuffers.IFlatbufferObject
{
  private FlatBuffers.Table __p;
  public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ArtifactAccessDoc GetRootAsArtifactAccessDoc(FlatBuffers.ByteBuffer _bb) { return GetRootAsArtifactAccessDoc(_bb, new ArtifactAccessDoc()); }
  public static ArtifactAccessDoc GetRootAsArtifactAccessDoc(FlatBuffers.ByteBuffer _bb, ArtifactAccessDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ArtifactAccessDoc __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumArtifactAccess Access { get { int o = __p.__offset(6); return o != 0 ? (EnumArtifactAccess)__p.bb.GetSbyte(o + __p.bb_pos) : EnumArtifactAccess.Item; } }
  public int AcessIdList(int j) { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int AcessIdListLength { get { int o = __p.__offset(8); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetAcessIdListBytes() { return __p.__vector_as_span(8); }
#else
  public ArraySegment<byte>? GetAcessIdListBytes() { return __p.__vector_as_arraysegment(8); }
#endif

  public static FlatBuffers.Offset<ArtifactAccessDoc> CreateArtifactAccessDoc(FlatBuffers.FlatBufferBuilder builder,
      int id = 0,
      EnumArtifactAccess access = EnumArtifactAccess.Item,
      FlatBuffers.VectorOffset acessIdListOffset = default(FlatBuffers.VectorOffset)) {
    builder.StartObject(3);
    ArtifactAccessDoc.AddAcessIdList(builder, acessIdListOffset);
    ArtifactAccessDoc.AddId(builder, id);
    ArtifactAccessDoc.AddAccess(builder, access);
    return ArtifactAccessDoc.EndArtifactAccessDoc(builder);
  }

  public static void StartArtifactAccessDoc(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddId(FlatBuffers.FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddAccess(FlatBuffers.FlatBufferBuilder builder, EnumArtifactAccess access) { builder.AddSbyte(1, (sbyte)access, 0); }
  public static void AddAcessIdList(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset acessIdListOffset) { builder.AddOffset(2, acessIdListOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateAcessIdListVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartAcessIdListVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static FlatBuffers.Offset<ArtifactAccessDoc> EndArtifactAccessDoc(FlatBuffers.FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new FlatBuffers.Offset<ArtifactAccessDoc>(o);
  }
  public static FlatBuffers.VectorOffset CreateSortedVectorOfArtifactAccessDoc(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<ArtifactAccessDoc>[] offsets) {
    Array.Sort(offsets, (o1, o2) => builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static ArtifactAccessDoc? __lookup_by_key(int vectorLocation, int key, FlatBuffers.ByteBuffer bb) {
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = FlatBuffers.Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      int comp = bb.GetInt(FlatBuffers.Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new ArtifactAccessDoc().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}
}
