/*
 * Reads and writes one shop record stored as a FlatBuffers table with four fields: an integer id,
 * a vector of reward structs, a price and a times count. Each accessor finds its field through the
 * table's vtable and returns 0, null or a length of 0 when the field is absent. Builders add
 * fields between StartObject and EndObject. CreateSortedVectorOfFestivalShopDoc orders tables by
 * id so that __lookup_by_key can binary-search that vector.
 */
namespace SLGGame.RefData
{

using global::FlatBuffers;

public struct FestivalShopDoc : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static FestivalShopDoc GetRootAsFestivalShopDoc(ByteBuffer _bb) { return GetRootAsFestivalShopDoc(_bb, new FestivalShopDoc()); }
  /// <summary>
  /// The first four bytes at Position hold the root table's offset relative to Position, so adding
  /// Position gives its absolute location.
  /// </summary>
  public static FestivalShopDoc GetRootAsFestivalShopDoc(ByteBuffer _bb, FestivalShopDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public FestivalShopDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slot 4 is the first field. An offset of 0 means the field was not written, for example
  /// because it equalled the default 0, so 0 is returned.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// Goods elements are inline structs of 8 bytes each, so element j starts at the vector data plus
  /// j * 8. Null is returned only when the whole vector is absent, not when j is out of range.
  /// </summary>
  public StructRewardItemlList? Goods(int j) { int o = __p.__offset(6); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GoodsLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int Price { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int Times { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

  public static Offset<FestivalShopDoc> CreateFestivalShopDoc(FlatBufferBuilder builder,
      int id = 0,
      VectorOffset goodsOffset = default(VectorOffset),
      int price = 0,
      int times = 0) {
    // Four slots are reserved for id, goods, price and times. goodsOffset must point to a vector
    // built before this call, because nested objects cannot be created while a table is open.
    builder.StartObject(4);
    FestivalShopDoc.AddTimes(builder, times);
    FestivalShopDoc.AddPrice(builder, price);
    FestivalShopDoc.AddGoods(builder, goodsOffset);
    FestivalShopDoc.AddId(builder, id);
    return FestivalShopDoc.EndFestivalShopDoc(builder);
  }

  public static void StartFestivalShopDoc(FlatBufferBuilder builder) { builder.StartObject(4); }
  /// <summary>
  /// With a default of 0, an id of 0 is not stored and reads back as 0 through the missing-field
  /// branch.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddGoods(FlatBufferBuilder builder, VectorOffset goodsOffset) { builder.AddOffset(1, goodsOffset.Value, 0); }
  /// <summary>
  /// Each element takes 8 bytes at 4-byte alignment. The caller writes the structs last-to-first
  /// and then ends the vector.
  /// </summary>
  public static void StartGoodsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddPrice(FlatBufferBuilder builder, int price) { builder.AddInt(2, price, 0); }
  public static void AddTimes(FlatBufferBuilder builder, int times) { builder.AddInt(3, times, 0); }
  public static Offset<FestivalShopDoc> EndFestivalShopDoc(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<FestivalShopDoc>(o);
  }
  public static VectorOffset CreateSortedVectorOfFestivalShopDoc(FlatBufferBuilder builder, Offset<FestivalShopDoc>[] offsets) {
    // Each table's id is read straight from the builder's buffer. This sort is what lets
    // __lookup_by_key find records.
    System.Array.Sort(offsets,
      (Offset<FestivalShopDoc> o1, Offset<FestivalShopDoc> o2) =>
          builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static FestivalShopDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
    // The vector's element count is stored in the four bytes just before its data.
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    // Binary search over [start, start + span). For example, with span 5 and start 0 it probes
    // index 2. If that id is below key, start becomes 3 and span becomes 2.
    while (span != 0) {
      int middle = span / 2;
      // Each element is a 4-byte relative offset to a table, and __indirect turns it into an
      // absolute position.
      int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      // The static Table.__offset measures from the buffer's end, hence bb.Length - tableOffset.
      int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new FestivalShopDoc().__assign(tableOffset, bb);
      }
    }
    // Reached when span shrinks to 0 without a match, which includes an empty vector.
    return null;
  }
}


}
