namespace SLGGame.RefData
{
using global::System;
using global::FlatBuffers;

public struct GiftDoc : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static GiftDoc GetRootAsGiftDoc(ByteBuffer _bb) { return GetRootAsGiftDoc(_bb, new GiftDoc()); }
  public static GiftDoc GetRootAsGiftDoc(ByteBuffer _bb, GiftDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public GiftDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumGiftType Type { get { int o = __p.__offset(6); return o != 0 ? (EnumGiftType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumGiftType.None; } }
  public string Name { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetNameBytes() { return __p.__vector_as_span(8); }
#else
  public ArraySegment<byte>? GetNameBytes() { return __p.__vector_as_arraysegment(8); }
#endif
  public string Des { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetDesBytes() { return __p.__vector_as_span(10); }
#else
  public ArraySegment<byte>? GetDesBytes() { return __p.__vector_as_arraysegment(10); }
#endif
  public int FrontId { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int Limit { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int RequireLevel { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int DiamondNum { get { int o = __p.__offset(18); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public StructRewardItemlList? Item(int j) { int o = __p.__offset(20); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int ItemLength { get { int o = __p.__offset(20); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructRewardItemlList? GuildReward(int j) { int o = __p.__offset(22); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int GuildRewardLength { get { int o = __p.__offset(22); return o != 0 ? __p.__vector_len(o) : 0; } }
  public int PayId { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public float Discount { get { int o = __p.__offset(26); return o != 0 ? __p.bb.GetFloat(o + __p.bb_pos) : (float)0.0f; } }
  public StructCommonResource? Background(int j) { int o = __p.__offset(28); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int BackgroundLength { get { int o = __p.__offset(28); return o != 0 ? __p.__vector_len(o) : 0; } }
  public StructCommonResource? Dynamic(int j) { int o = __p.__offset(30); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int DynamicLength { get { int o = __p.__offset(30); return o != 0 ? __p.__vector_len(o) : 0; } }
  public bool IsRight { get { int o = __p.__offset(32); return o != 0 ? 0!=__p.bb.Get(o + __p.bb_pos) : (bool)true; } }
  public StructCommonResource? PromotionLabel(int j) { int o = __p.__offset(34); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int PromotionLabelLength { get { int o = __p.__offset(34); return o != 0 ? __p.__vector_len(o) : 0; } }
  public string LabelTips { get { int o = __p.__offset(36); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
  public Span<byte> GetLabelTipsBytes() { return __p.__vector_as_span(36); }
#else
  public ArraySegment<byte>? GetLabelTipsBytes() { return __p.__vector_as_arraysegment(36); }
#endif
  public StructCommonResource? DiscountLabel(int j) { int o = __p.__offset(38); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int DiscountLabelLength { get { int o = __p.__offset(38); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static Offset<GiftDoc> CreateGiftDoc(FlatBufferBuilder builder,
      int id = 0,
      EnumGiftType type = EnumGiftType.None,
      StringOffset nameOffset = default(StringOffset),
      StringOffset desOffset = default(StringOffset),
      int frontId = 0,
      int limit = 0,
      int requireLevel = 0,
      int diamondNum = 0,
      VectorOffset itemOffset = default(VectorOffset),
      VectorOffset guildRewardOffset = default(VectorOffset),
      int payId = 0,
      float Discount = 0,
      VectorOffset backgroundOffset = default(VectorOffset),
      VectorOffset dynamicOffset = default(VectorOffset),
      bool isRight = true,
      VectorOffset promotionLabelOffset = default(VectorOffset),
      StringOffset labelTipsOffset = default(StringOffset),
      VectorOffset DiscountLabelOffset = default(VectorOffset)) {
    builder.StartObject(18);
    GiftDoc.AddDiscountLabel(builder, DiscountLabelOffset);
    GiftDoc.AddLabelTips(builder, labelTipsOffset);
    GiftDoc.AddPromotionLabel(builder, promotionLabelOffset);
    GiftDoc.AddDynamic(builder, dynamicOffset);
    GiftDoc.AddBackground(builder, backgroundOffset);
    GiftDoc.AddDiscount(builder, Discount);
    GiftDoc.AddPayId(builder, payId);
    GiftDoc.AddGuildReward(builder, guildRewardOffset);
    GiftDoc.AddItem(builder, itemOffset);
    GiftDoc.AddDiamondNum(builder, diamondNum);
    GiftDoc.AddRequireLevel(builder, requireLevel);
    GiftDoc.AddLimit(builder, limit);
    GiftDoc.AddFrontId(builder, frontId);
    GiftDoc.AddDes(builder, desOffset);
    GiftDoc.AddName(builder, nameOffset);
    GiftDoc.AddId(builder, id);
    GiftDoc.AddIsRight(builder, isRight);
    GiftDoc.AddType(builder, type);
    return GiftDoc.EndGiftDoc(builder);
  }

  public static void StartGiftDoc(FlatBufferBuilder builder) { builder.StartObject(18); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddType(FlatBufferBuilder builder, EnumGiftType type) { builder.AddSbyte(1, (sbyte)type, 0); }
  public static void AddName(FlatBufferBuilder builder, StringOffset nameOffset) { builder.AddOffset(2, nameOffset.Value, 0); }
  public static void AddDes(FlatBufferBuilder builder, StringOffset desOffset) { builder.AddOffset(3, desOffset.Value, 0); }
  public static void AddFrontId(FlatBufferBuilder builder, int frontId) { builder.AddInt(4, frontId, 0); }
  public static void AddLimit(FlatBufferBuilder builder, int limit) { builder.AddInt(5, limit, 0); }
  public static void AddRequireLevel(FlatBufferBuilder builder, int requireLevel) { builder.AddInt(6, requireLevel, 0); }
  public static void AddDiamondNum(FlatBufferBuilder builder, int diamondNum) { builder.AddInt(7, diamondNum, 0); }
  public static void AddItem(FlatBufferBuilder builder, VectorOffset itemOffset) { builder.AddOffset(8, itemOffset.Value, 0); }
  public static void StartItemVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddGuildReward(FlatBufferBuilder builder, VectorOffset guildRewardOffset) { builder.AddOffset(9, guildRewardOffset.Value, 0); }
  public static void StartGuildRewardVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddPayId(FlatBufferBuilder builder, int payId) { builder.AddInt(10, payId, 0); }
  public static void AddDiscount(FlatBufferBuilder builder, float Discount) { builder.AddFloat(11, Discount, 0.0); }
  public static void AddBackground(FlatBufferBuilder builder, VectorOffset backgroundOffset) { builder.AddOffset(12, backgroundOffset.Value, 0); }
  public static void StartBackgroundVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddDynamic(FlatBufferBuilder builder, VectorOffset dynamicOffset) { builder.AddOffset(13, dynamicOffset.Value, 0); }
  public static void StartDynamicVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddIsRight(FlatBufferBuilder builder, bool isRight) { builder.AddBool(14, isRight, true); }
  public static void AddPromotionLabel(FlatBufferBuilder builder, VectorOffset promotionLabelOffset) { builder.AddOffset(15, promotionLabelOffset.Value, 0); }
  public static void StartPromotionLabelVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static void AddLabelTips(FlatBufferBuilder builder, StringOffset labelTipsOffset) { builder.AddOffset(16, labelTipsOffset.Value, 0); }
  public static void AddDiscountLabel(FlatBufferBuilder builder, VectorOffset DiscountLabelOffset) { builder.AddOffset(17, DiscountLabelOffset.Value, 0); }
  public static void StartDiscountLabelVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static Offset<GiftDoc> EndGiftDoc(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<GiftDoc>(o);
  }
  public static VectorOffset CreateSortedVectorOfGiftDoc(FlatBufferBuilder builder, Offset<GiftDoc>[] offsets) {
    Array.Sort(offsets, (Offset<GiftDoc> o1, Offset<GiftDoc> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  public static GiftDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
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
        return new GiftDoc().__assign(tableOffset, bb);
      }
    }
    return null;
  }
};


}
