/*
 * Gives typed, read-only access to one master skill type record stored as a FlatBuffers table,
 * plus static helpers that write such records. Each getter asks the table's vtable for its slot. A
 * zero offset means the field was not written, so the getter returns 0, null or the zero enum
 * value instead of reading. The Create, Start, Add and End methods build a record in a
 * FlatBufferBuilder. CreateSortedVectorOfMasterSkillTypeDoc orders records by Id so that
 * __lookup_by_key can binary-search them.
 */
#line hidden
namespace SLGGame.RefData
{
    using System;

    public struct MasterSkillTypeDoc : FlatBuffers.IFlatbufferObject
    {
        private FlatBuffers.Table __p;
        public FlatBuffers.ByteBuffer ByteBuffer
        {
            get { return __p.bb; }
        }
        public static MasterSkillTypeDoc GetRootAsMasterSkillTypeDoc(FlatBuffers.ByteBuffer _bb) { return GetRootAsMasterSkillTypeDoc(_bb, new MasterSkillTypeDoc()); }
        /// <summary>
        /// The first int at the buffer's Position is the offset from there to the root table, so
        /// the table starts at that value plus Position.
        /// </summary>
        public static MasterSkillTypeDoc GetRootAsMasterSkillTypeDoc(FlatBuffers.ByteBuffer _bb, MasterSkillTypeDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public MasterSkillTypeDoc __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Vtable offsets run 4, 6, 8 and on for slots 0, 1, 2, matching the slot numbers passed to
        /// the Add methods below. Id at offset 4 is slot 0.
        /// </summary>
        public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public string ScienceName { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
        public ArraySegment<byte>? GetScienceNameBytes() { return __p.__vector_as_arraysegment(6); }
        public int ScienceLvLimt { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        /// <summary>
        /// Icons are inline 8-byte structs, so element j starts j * 8 bytes past the vector data. j
        /// is not checked against ScienceIconLength.
        /// </summary>
        public StructCommonResource? ScienceIcon(int j) { int o = __p.__offset(10); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int ScienceIconLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
        public EnumMasterSkillType ScienceType { get { int o = __p.__offset(12); return (EnumMasterSkillType)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
        public string ScienceIntroduce { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
        public ArraySegment<byte>? GetScienceIntroduceBytes() { return __p.__vector_as_arraysegment(14); }

        public static FlatBuffers.Offset<MasterSkillTypeDoc> CreateMasterSkillTypeDoc(FlatBuffers.FlatBufferBuilder builder,
            int id = 0,
            FlatBuffers.StringOffset scienceNameOffset = default(FlatBuffers.StringOffset),
            int scienceLvLimt = 0,
            FlatBuffers.VectorOffset ScienceIconOffset = default(FlatBuffers.VectorOffset),
            EnumMasterSkillType scienceType = EnumMasterSkillType.None,
            FlatBuffers.StringOffset scienceIntroduceOffset = default(FlatBuffers.StringOffset))
        {
            // The 4-byte fields are added before the 1-byte ScienceType, so the builder needs no
            // padding between them. A field equal to its default of 0 is not written.
            builder.StartObject(6);
            MasterSkillTypeDoc.AddScienceIntroduce(builder, scienceIntroduceOffset);
            MasterSkillTypeDoc.AddScienceIcon(builder, ScienceIconOffset);
            MasterSkillTypeDoc.AddScienceLvLimt(builder, scienceLvLimt);
            MasterSkillTypeDoc.AddScienceName(builder, scienceNameOffset);
            MasterSkillTypeDoc.AddId(builder, id);
            MasterSkillTypeDoc.AddScienceType(builder, scienceType);
            return MasterSkillTypeDoc.EndMasterSkillTypeDoc(builder);
        }

        public static void StartMasterSkillTypeDoc(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(6); }
        public static void AddId(FlatBuffers.FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
        public static void AddScienceName(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.StringOffset scienceNameOffset) { builder.AddOffset(1, scienceNameOffset.Value, 0); }
        public static void AddScienceLvLimt(FlatBuffers.FlatBufferBuilder builder, int scienceLvLimt) { builder.AddInt(2, scienceLvLimt, 0); }
        public static void AddScienceIcon(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset ScienceIconOffset) { builder.AddOffset(3, ScienceIconOffset.Value, 0); }
        /// <summary>
        /// Elements must then be written in reverse order and the vector closed with the builder's
        /// EndVector before StartObject is called, because the builder cannot nest a vector inside
        /// an open table.
        /// </summary>
        public static void StartScienceIconVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
        public static void AddScienceType(FlatBuffers.FlatBufferBuilder builder, EnumMasterSkillType scienceType) { builder.AddSbyte(4, (sbyte)scienceType, 0); }
        public static void AddScienceIntroduce(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.StringOffset scienceIntroduceOffset) { builder.AddOffset(5, scienceIntroduceOffset.Value, 0); }
        public static FlatBuffers.Offset<MasterSkillTypeDoc> EndMasterSkillTypeDoc(FlatBuffers.FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new FlatBuffers.Offset<MasterSkillTypeDoc>(o);
        }
        public static FlatBuffers.VectorOffset CreateSortedVectorOfMasterSkillTypeDoc(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<MasterSkillTypeDoc>[] offsets)
        {
            // Sorts the caller's array in place by each table's Id, read from the builder's
            // buffer, so the resulting vector meets the ascending-Id order that __lookup_by_key
            // relies on.
            Array.Sort(offsets, (FlatBuffers.Offset<MasterSkillTypeDoc> o1, FlatBuffers.Offset<MasterSkillTypeDoc> o2) => builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o2.Value, builder.DataBuffer))));
            return builder.CreateVectorOfTables(offsets);
        }

        public static MasterSkillTypeDoc? __lookup_by_key(int vectorLocation, int key, FlatBuffers.ByteBuffer bb) {
            // The vector length is stored in the 4 bytes just before its first element.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0) {
                int middle = span / 2;
                int tableOffset = FlatBuffers.Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                // The static Table.__offset expects a position measured from the end of the
                // buffer, so the absolute table position is converted by subtracting it from
                // bb.Length.
                int comp = bb.GetInt(FlatBuffers.Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
                if (comp > 0) {
                    span = middle;
                } else if (comp < 0) {
                    // Example with Ids 1, 3, 5, 7, 9 and key 7. Span 5, middle 2 reads 5, so start
                    // becomes 3 and span 2. Middle 1 then reads 9, so span becomes 1. Middle 0
                    // reads 7 and returns that table.
                    middle++;
                    start += middle;
                    span -= middle;
                } else {
                    return new MasterSkillTypeDoc().__assign(tableOffset, bb);
                }
            }
            return null;
        }
    }
}
