/*
 * Reads and builds one FlatBuffers table row with an int Id, a Type enum and a UiType enum each
 * stored as one signed byte, a Key string, and an int named Default. It works the same way as
 * PushMessage: a row is a buffer plus a table position, and fields are found through vtable slots
 * 0 to 4, at offsets 4 to 12. Rows written with CreateSortedVectorOfPushMessageSwitch are ordered
 * by Id, so __lookup_by_key can binary-search them.
 */
namespace SLGGame.RefData
{

using System;
using FlatBuffers;

public struct PushMessageSwitch : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static PushMessageSwitch GetRootAsPushMessageSwitch(ByteBuffer _bb) { return GetRootAsPushMessageSwitch(_bb, new PushMessageSwitch()); }
  public static PushMessageSwitch GetRootAsPushMessageSwitch(ByteBuffer _bb, PushMessageSwitch obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public PushMessageSwitch __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// When slot 1 was not written, Type reads as EnumPushType.None instead of reading the buffer.
  /// </summary>
  public EnumPushType Type { get { int o = __p.__offset(6); return o != 0 ? (EnumPushType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumPushType.None; } }
  public string Key { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetKeyBytes() { return __p.__vector_as_arraysegment(8); }
  /// <summary>
  /// An absent Default reads as 0, the same value the builder leaves out when writing, so a stored
  /// 0 and a missing field look alike.
  /// </summary>
  public int Default { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumUIType UiType { get { int o = __p.__offset(12); return o != 0 ? (EnumUIType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumUIType.None; } }

  public static Offset<PushMessageSwitch> CreatePushMessageSwitch(FlatBufferBuilder builder,
      int id = 0,
      EnumPushType type = EnumPushType.None,
      StringOffset keyOffset = default(StringOffset),
      int Default = 0,
      EnumUIType uiType = EnumUIType.None) {
    // The int and offset fields are added before the two byte-sized enums to keep padding small;
    // each slot comes from its index argument.
    builder.StartObject(5);
    PushMessageSwitch.AddDefault(builder, Default);
    PushMessageSwitch.AddKey(builder, keyOffset);
    PushMessageSwitch.AddId(builder, id);
    PushMessageSwitch.AddUiType(builder, uiType);
    PushMessageSwitch.AddType(builder, type);
    return PushMessageSwitch.EndPushMessageSwitch(builder);
  }

  public static void StartPushMessageSwitch(FlatBufferBuilder builder) { builder.StartObject(5); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddType(FlatBufferBuilder builder, EnumPushType type) { builder.AddSbyte(1, (sbyte)type, 0); }
  public static void AddKey(FlatBufferBuilder builder, StringOffset keyOffset) { builder.AddOffset(2, keyOffset.Value, 0); }
  public static void AddDefault(FlatBufferBuilder builder, int Default) { builder.AddInt(3, Default, 0); }
  public static void AddUiType(FlatBufferBuilder builder, EnumUIType uiType) { builder.AddSbyte(4, (sbyte)uiType, 0); }
  public static Offset<PushMessageSwitch> EndPushMessageSwitch(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<PushMessageSwitch>(o);
  }
  public static VectorOffset CreateSortedVectorOfPushMessageSwitch(FlatBufferBuilder builder, Offset<PushMessageSwitch>[] offsets) {
    Array.Sort(offsets, (Offset<PushMessageSwitch> o1, Offset<PushMessageSwitch> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  /// <summary>
  /// The same Id binary search as in PushMessage. It returns null when no row matches and is
  /// correct only on a vector sorted ascending by Id.
  /// </summary>
  public static PushMessageSwitch? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
      int span = bb.GetInt(vectorLocation - 4);
      int start = 0;
      while (span != 0) {
        int middle = span / 2;
        int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
        // Reads the Id (field slot 0) of the probed row. When comp > 0 the search keeps the lower
        // half; when comp < 0 it moves past middle.
        int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
        if (comp > 0) {
          span = middle;
        } else if (comp < 0) {
          middle++;
          start += middle;
          span -= middle;
        } else {
          return new PushMessageSwitch().__assign(tableOffset, bb);
        }
      }
      return null;
    }
}


}
