/*
 * Reads and builds one FlatBuffers table row made of an int Id, a Language enum stored as one
 * signed byte, and seventeen optional strings. Reading copies nothing: a PushMessage is only a
 * buffer plus a table position set by __assign, and each property finds its vtable slot at read
 * time. Building goes through a FlatBufferBuilder: the strings are created first, and their
 * offsets are then passed to CreatePushMessage or to the Start, Add and End calls. Rows put into a
 * vector by CreateSortedVectorOfPushMessage are ordered by Id, and __lookup_by_key needs that
 * order for its binary search.
 */
namespace SLGGame.RefData
{

using System;
using FlatBuffers;

public struct PushMessage : IFlatbufferObject
{
  /// <summary>
  /// Holds the buffer and this row's absolute table position; a default instance has a null buffer.
  /// </summary>
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static PushMessage GetRootAsPushMessage(ByteBuffer _bb) { return GetRootAsPushMessage(_bb, new PushMessage()); }
  /// <summary>
  /// The first four bytes at the buffer's Position hold an offset to the root table, relative to
  /// that Position. For example, Position 0 holding 12 puts the table at byte 12.
  /// </summary>
  public static PushMessage GetRootAsPushMessage(ByteBuffer _bb, PushMessage obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public PushMessage __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable offset 4 is field slot 0, and each slot i sits at 4 + 2*i, so Language (slot 1) is at 6
  /// and PushBeInvestigate (slot 18) is at 40. __offset returns 0 when the field was not written,
  /// and Id then reads as 0.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public EnumPushLag Language { get { int o = __p.__offset(6); return o != 0 ? (EnumPushLag)__p.bb.GetSbyte(o + __p.bb_pos) : EnumPushLag.None; } }
  /// <summary>
  /// An absent string reads as null; a present one is decoded from UTF-8 on every get, with no
  /// caching.
  /// </summary>
  public string SetBuildEnd { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  /// <summary>
  /// Returns the raw UTF-8 bytes of the same field without decoding them, or null when the field is
  /// absent.
  /// </summary>
  public ArraySegment<byte>? GetSetBuildEndBytes() { return __p.__vector_as_arraysegment(8); }
  public string SetTimeEnd { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetTimeEndBytes() { return __p.__vector_as_arraysegment(10); }
  public string SetSoldiersRecruitEnd { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetSoldiersRecruitEndBytes() { return __p.__vector_as_arraysegment(12); }
  public string SetSoldiersTreatmentEnd { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetSoldiersTreatmentEndBytes() { return __p.__vector_as_arraysegment(14); }
  public string SetTreasureEnd { get { int o = __p.__offset(16); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetTreasureEndBytes() { return __p.__vector_as_arraysegment(16); }
  public string SetResourcesEnd { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetResourcesEndBytes() { return __p.__vector_as_arraysegment(18); }
  public string SetPubEnd { get { int o = __p.__offset(20); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetPubEndBytes() { return __p.__vector_as_arraysegment(20); }
  public string SetExpeditionFull { get { int o = __p.__offset(22); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetExpeditionFullBytes() { return __p.__vector_as_arraysegment(22); }
  public string SetPhysicalStrengthFull { get { int o = __p.__offset(24); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetPhysicalStrengthFullBytes() { return __p.__vector_as_arraysegment(24); }
  public string SetKillTokenFull { get { int o = __p.__offset(26); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetKillTokenFullBytes() { return __p.__vector_as_arraysegment(26); }
  public string SetFeudallordBuffEnd { get { int o = __p.__offset(28); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetFeudallordBuffEndBytes() { return __p.__vector_as_arraysegment(28); }
  public string SetTroopsComeBcak { get { int o = __p.__offset(30); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetTroopsComeBcakBytes() { return __p.__vector_as_arraysegment(30); }
  public string SetBeAttacked { get { int o = __p.__offset(32); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetBeAttackedBytes() { return __p.__vector_as_arraysegment(32); }
  public string SetProtectEnd { get { int o = __p.__offset(34); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetProtectEndBytes() { return __p.__vector_as_arraysegment(34); }
  public string SetPersonalMail { get { int o = __p.__offset(36); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetPersonalMailBytes() { return __p.__vector_as_arraysegment(36); }
  public string SetLeaderMail { get { int o = __p.__offset(38); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetSetLeaderMailBytes() { return __p.__vector_as_arraysegment(38); }
  public string PushBeInvestigate { get { int o = __p.__offset(40); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
  public ArraySegment<byte>? GetPushBeInvestigateBytes() { return __p.__vector_as_arraysegment(40); }

  /// <summary>
  /// Builds a whole row in one call. Every string offset must come from the same builder and be
  /// created before this call, because a table cannot be open while strings are written. Any
  /// parameter left at its default adds an offset of 0, which equals the default and so is not
  /// stored; that field then reads as null.
  /// </summary>
  public static Offset<PushMessage> CreatePushMessage(FlatBufferBuilder builder,
      int id = 0,
      EnumPushLag language = EnumPushLag.None,
      StringOffset setBuildEndOffset = default(StringOffset),
      StringOffset setTimeEndOffset = default(StringOffset),
      StringOffset setSoldiersRecruitEndOffset = default(StringOffset),
      StringOffset setSoldiersTreatmentEndOffset = default(StringOffset),
      StringOffset setTreasureEndOffset = default(StringOffset),
      StringOffset setResourcesEndOffset = default(StringOffset),
      StringOffset setPubEndOffset = default(StringOffset),
      StringOffset setExpeditionFullOffset = default(StringOffset),
      StringOffset setPhysicalStrengthFullOffset = default(StringOffset),
      StringOffset setKillTokenFullOffset = default(StringOffset),
      StringOffset setFeudallordBuffEndOffset = default(StringOffset),
      StringOffset setTroopsComeBcakOffset = default(StringOffset),
      StringOffset setBeAttackedOffset = default(StringOffset),
      StringOffset setProtectEndOffset = default(StringOffset),
      StringOffset setPersonalMailOffset = default(StringOffset),
      StringOffset setLeaderMailOffset = default(StringOffset),
      StringOffset PushBeInvestigateOffset = default(StringOffset)) {
    // Fields are added from the 4-byte string offsets and Id down to the 1-byte Language, which
    // keeps alignment padding small. Each value's slot comes from its index argument, not from
    // this order.
    builder.StartObject(19);
    PushMessage.AddPushBeInvestigate(builder, PushBeInvestigateOffset);
    PushMessage.AddSetLeaderMail(builder, setLeaderMailOffset);
    PushMessage.AddSetPersonalMail(builder, setPersonalMailOffset);
    PushMessage.AddSetProtectEnd(builder, setProtectEndOffset);
    PushMessage.AddSetBeAttacked(builder, setBeAttackedOffset);
    PushMessage.AddSetTroopsComeBcak(builder, setTroopsComeBcakOffset);
    PushMessage.AddSetFeudallordBuffEnd(builder, setFeudallordBuffEndOffset);
    PushMessage.AddSetKillTokenFull(builder, setKillTokenFullOffset);
    PushMessage.AddSetPhysicalStrengthFull(builder, setPhysicalStrengthFullOffset);
    PushMessage.AddSetExpeditionFull(builder, setExpeditionFullOffset);
    PushMessage.AddSetPubEnd(builder, setPubEndOffset);
    PushMessage.AddSetResourcesEnd(builder, setResourcesEndOffset);
    PushMessage.AddSetTreasureEnd(builder, setTreasureEndOffset);
    PushMessage.AddSetSoldiersTreatmentEnd(builder, setSoldiersTreatmentEndOffset);
    PushMessage.AddSetSoldiersRecruitEnd(builder, setSoldiersRecruitEndOffset);
    PushMessage.AddSetTimeEnd(builder, setTimeEndOffset);
    PushMessage.AddSetBuildEnd(builder, setBuildEndOffset);
    PushMessage.AddId(builder, id);
    PushMessage.AddLanguage(builder, language);
    return PushMessage.EndPushMessage(builder);
  }

  public static void StartPushMessage(FlatBufferBuilder builder) { builder.StartObject(19); }
  /// <summary>
  /// An Id equal to the default 0 is not written unless the builder forces defaults, and it reads
  /// back as 0 either way.
  /// </summary>
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  /// <summary>
  /// The enum value is cast to sbyte for storage, and the Language getter casts it back.
  /// </summary>
  public static void AddLanguage(FlatBufferBuilder builder, EnumPushLag language) { builder.AddSbyte(1, (sbyte)language, 0); }
  public static void AddSetBuildEnd(FlatBufferBuilder builder, StringOffset setBuildEndOffset) { builder.AddOffset(2, setBuildEndOffset.Value, 0); }
  public static void AddSetTimeEnd(FlatBufferBuilder builder, StringOffset setTimeEndOffset) { builder.AddOffset(3, setTimeEndOffset.Value, 0); }
  public static void AddSetSoldiersRecruitEnd(FlatBufferBuilder builder, StringOffset setSoldiersRecruitEndOffset) { builder.AddOffset(4, setSoldiersRecruitEndOffset.Value, 0); }
  public static void AddSetSoldiersTreatmentEnd(FlatBufferBuilder builder, StringOffset setSoldiersTreatmentEndOffset) { builder.AddOffset(5, setSoldiersTreatmentEndOffset.Value, 0); }
  public static void AddSetTreasureEnd(FlatBufferBuilder builder, StringOffset setTreasureEndOffset) { builder.AddOffset(6, setTreasureEndOffset.Value, 0); }
  public static void AddSetResourcesEnd(FlatBufferBuilder builder, StringOffset setResourcesEndOffset) { builder.AddOffset(7, setResourcesEndOffset.Value, 0); }
  public static void AddSetPubEnd(FlatBufferBuilder builder, StringOffset setPubEndOffset) { builder.AddOffset(8, setPubEndOffset.Value, 0); }
  public static void AddSetExpeditionFull(FlatBufferBuilder builder, StringOffset setExpeditionFullOffset) { builder.AddOffset(9, setExpeditionFullOffset.Value, 0); }
  public static void AddSetPhysicalStrengthFull(FlatBufferBuilder builder, StringOffset setPhysicalStrengthFullOffset) { builder.AddOffset(10, setPhysicalStrengthFullOffset.Value, 0); }
  public static void AddSetKillTokenFull(FlatBufferBuilder builder, StringOffset setKillTokenFullOffset) { builder.AddOffset(11, setKillTokenFullOffset.Value, 0); }
  public static void AddSetFeudallordBuffEnd(FlatBufferBuilder builder, StringOffset setFeudallordBuffEndOffset) { builder.AddOffset(12, setFeudallordBuffEndOffset.Value, 0); }
  public static void AddSetTroopsComeBcak(FlatBufferBuilder builder, StringOffset setTroopsComeBcakOffset) { builder.AddOffset(13, setTroopsComeBcakOffset.Value, 0); }
  public static void AddSetBeAttacked(FlatBufferBuilder builder, StringOffset setBeAttackedOffset) { builder.AddOffset(14, setBeAttackedOffset.Value, 0); }
  public static void AddSetProtectEnd(FlatBufferBuilder builder, StringOffset setProtectEndOffset) { builder.AddOffset(15, setProtectEndOffset.Value, 0); }
  public static void AddSetPersonalMail(FlatBufferBuilder builder, StringOffset setPersonalMailOffset) { builder.AddOffset(16, setPersonalMailOffset.Value, 0); }
  public static void AddSetLeaderMail(FlatBufferBuilder builder, StringOffset setLeaderMailOffset) { builder.AddOffset(17, setLeaderMailOffset.Value, 0); }
  public static void AddPushBeInvestigate(FlatBufferBuilder builder, StringOffset PushBeInvestigateOffset) { builder.AddOffset(18, PushBeInvestigateOffset.Value, 0); }
  /// <summary>
  /// Closes the table opened by StartObject and returns its offset, counted from the end of the
  /// builder's buffer.
  /// </summary>
  public static Offset<PushMessage> EndPushMessage(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<PushMessage>(o);
  }
  public static VectorOffset CreateSortedVectorOfPushMessage(FlatBufferBuilder builder, Offset<PushMessage>[] offsets) {
    // Sorts the row offsets by Id, ascending, before writing the vector. Because the offsets count
    // from the buffer end, Table.__offset turns each one into a position and finds field slot 0,
    // the Id, to compare.
    Array.Sort(offsets, (Offset<PushMessage> o1, Offset<PushMessage> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  /// <summary>
  /// Binary search over a vector sorted by Id. vectorLocation is the first element, and the int
  /// just before it holds the element count. Returns null when no row has the key.
  /// </summary>
  public static PushMessage? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
      int span = bb.GetInt(vectorLocation - 4);
      int start = 0;
      // The elements from start to start+span are still to be searched. Example with span 5 and
      // start 0: middle is 2 and element 2 is probed; if its Id is smaller than the key, middle
      // becomes 3, start becomes 3 and span becomes 2, leaving elements 3 and 4.
      while (span != 0) {
        int middle = span / 2;
        // Each element is a 4-byte offset to a row table, and __indirect follows it to the table's
        // position.
        int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
        // Passing bb.Length - tableOffset makes __offset treat tableOffset as the table start and
        // return the position of the Id field.
        int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
        if (comp > 0) {
          span = middle;
        } else if (comp < 0) {
          middle++;
          start += middle;
          span -= middle;
        } else {
          return new PushMessage().__assign(tableOffset, bb);
        }
      }
      return null;
    }
}


}
