// automatically generated, do not modify

namespace SLGGame.RefData
{

using FlatBuffers;

public struct ArtFont : IFlatbufferObject
{
  /// <summary>
  /// Cursor holding the buffer and this table's position; each accessor reads relative to it.
  /// </summary>
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static ArtFont GetRootAsArtFont(ByteBuffer _bb) { return GetRootAsArtFont(_bb, new ArtFont()); }
  /// <summary>
  /// The four bytes at the buffer's position hold the offset to the root table, so the root sits at
  /// that value plus the position.
  /// </summary>
  public static ArtFont GetRootAsArtFont(ByteBuffer _bb, ArtFont obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public ArtFont __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  
  
  /// <summary>
  /// Vtable offset 4 is field 0; an absent field reads as 0, as does Index at offset 8, while a
  /// missing Des string reads as null.
  /// </summary>
  public int ID { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public string Des { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public System.Nullable<System.ArraySegment<byte>> GetDesBytes() { return __p.__vector_as_arraysegment(6); }
  public int Index { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<ArtFont> CreateArtFont(FlatBufferBuilder builder,
      int ID = 0,
      StringOffset desOffset = default(StringOffset),
      int Index = 0) {
    builder.StartObject(3);
    ArtFont.AddIndex(builder, Index);
    ArtFont.AddDes(builder, desOffset);
    ArtFont.AddID(builder, ID);
    return ArtFont.EndArtFont(builder);
  }

  public static void StartArtFont(FlatBufferBuilder builder) { builder.StartObject(3); }
  /// <summary>
  /// Slots 0, 1 and 2 match vtable offsets 4, 6 and 8; a value equal to the default 0 is left out
  /// of the table.
  /// </summary>
  public static void AddID(FlatBufferBuilder builder, int ID) { builder.AddInt(0, ID, 0); }
  public static void AddDes(FlatBufferBuilder builder, StringOffset desOffset) { builder.AddOffset(1, desOffset.Value, 0); }
  public static void AddIndex(FlatBufferBuilder builder, int Index) { builder.AddInt(2, Index, 0); }
  public static Offset<ArtFont> EndArtFont(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<ArtFont>(o);
  }
  public static VectorOffset CreateSortedVectorOfArtFont(FlatBufferBuilder builder, Offset<ArtFont>[] offsets) {
    // Sorts by ID ascending, read from the builder's buffer, because __lookup_by_key
    // binary-searches the vector.
    System.Array.Sort(offsets, (Offset<ArtFont> o1, Offset<ArtFont> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static System.Nullable<ArtFont> __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    // A vector's element count is stored in the four bytes before its first element.
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    // Binary search: with IDs 2,4,6,8,10 and key 8, start 0 span 5 checks index 2 (6<8) giving
    // start 3 span 2, then index 4 (10>8) giving span 1, then index 3 matches.
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      // The static __offset expects a distance from the buffer end, so bb.Length - tableOffset
      // converts the absolute position.
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new ArtFont().__assign(tableOffset, bb);
      }
    }
    // Reached once the span reaches zero, including for an empty vector.
    return null;
  }
};


}
