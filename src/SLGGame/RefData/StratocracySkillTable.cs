/*
 * Defines the FlatBuffers accessors and builders for stratocracy skill records and their root
 * table. StratocracySkill reads its fields by vtable slot: an Id, name and introduction strings, a
 * level limit, a vector of inline StructCommonResource icons and two one-byte enums. Static
 * helpers write the same fields and sort a vector by Id, so that __lookup_by_key can binary-search
 * it. StratocracySkillRefData is the root, one vector of StratocracySkill tables, readable by
 * position or by key. On the builder side the Start, Add and End calls run in order, and strings
 * and vectors are created before the table that refers to them.
 */
using System;
using FlatBuffers;
using UnityEngine;

namespace SLGGame.RefData
{
    public struct StratocracySkill : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static StratocracySkill GetRootAsStratocracySkill(ByteBuffer _bb) { return GetRootAsStratocracySkill(_bb, new StratocracySkill()); }
        public static StratocracySkill GetRootAsStratocracySkill(ByteBuffer _bb, StratocracySkill obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public StratocracySkill __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Slot 4 is field id 0, the Id used as the sort and lookup key; a missing value reads as
        /// 0.
        /// </summary>
        public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public string ScienceName { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
        public ArraySegment<byte>? GetScienceNameBytes() { return __p.__vector_as_arraysegment(6); }
        /// <summary>
        /// Field id 2 at slot 8; an absent value, as when the limit was written as 0, reads as 0.
        /// </summary>
        public int ScienceLvLimt { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

        /// <summary>
        /// Icons are structs stored inline in the vector, 8 bytes each, so element j sits at the
        /// vector start plus j * 8 with no __indirect; returns null when the field is absent.
        /// </summary>
        public StructCommonResource? ScienceIcon(int j) { int o = __p.__offset(10); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int ScienceIconLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
        public string ScienceIntroduce { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
        public ArraySegment<byte>? GetScienceIntroduceBytes() { return __p.__vector_as_arraysegment(12); }
        /// <summary>
        /// Both enums are single signed bytes, at slots 14 and 16; absent fields read as None.
        /// </summary>
        public EnumSciencePlusType SciencePlusType { get { int o = __p.__offset(14); return o != 0 ? (EnumSciencePlusType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumSciencePlusType.None; } }
        public EnumSkillRange StratocracySkillRange { get { int o = __p.__offset(16); return o != 0 ? (EnumSkillRange)__p.bb.GetSbyte(o + __p.bb_pos) : EnumSkillRange.None; } }

        public static Offset<StratocracySkill> CreateStratocracySkill(FlatBufferBuilder builder,
            int id = 0,
            StringOffset scienceNameOffset = default(StringOffset),
            int scienceLvLimt = 0,
            VectorOffset ScienceIconOffset = default(VectorOffset),
            StringOffset scienceIntroduceOffset = default(StringOffset),
            EnumSciencePlusType sciencePlusType = EnumSciencePlusType.None,
            EnumSkillRange stratocracySkillRange = EnumSkillRange.None)
        {
            // Seven fields: the offsets and ints are added before the two sbyte enums to keep
            // padding small. String and vector offsets must be built before this call, because the
            // builder cannot create them while a table is open.
            builder.StartObject(7);
            AddScienceIntroduce(builder, scienceIntroduceOffset);
            AddScienceIcon(builder, ScienceIconOffset);
            AddScienceLvLimt(builder, scienceLvLimt);
            AddScienceName(builder, scienceNameOffset);
            AddId(builder, id);
            AddStratocracySkillRange(builder, stratocracySkillRange);
            AddSciencePlusType(builder, sciencePlusType);
            return EndStratocracySkill(builder);
        }

        public static void StartStratocracySkill(FlatBufferBuilder builder) { builder.StartObject(7); }
        public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
        public static void AddScienceName(FlatBufferBuilder builder, StringOffset scienceNameOffset) { builder.AddOffset(1, scienceNameOffset.Value, 0); }
        public static void AddScienceLvLimt(FlatBufferBuilder builder, int scienceLvLimt) { builder.AddInt(2, scienceLvLimt, 0); }
        public static void AddScienceIcon(FlatBufferBuilder builder, VectorOffset ScienceIconOffset) { builder.AddOffset(3, ScienceIconOffset.Value, 0); }
        /// <summary>
        /// Element size 8 matches the ScienceIcon stride; the structs are then written last to
        /// first, and the vector is closed with EndVector before the table starts.
        /// </summary>
        public static void StartScienceIconVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
        public static void AddScienceIntroduce(FlatBufferBuilder builder, StringOffset scienceIntroduceOffset) { builder.AddOffset(4, scienceIntroduceOffset.Value, 0); }
        public static void AddSciencePlusType(FlatBufferBuilder builder, EnumSciencePlusType sciencePlusType) { builder.AddSbyte(5, (sbyte)sciencePlusType, 0); }
        public static void AddStratocracySkillRange(FlatBufferBuilder builder, EnumSkillRange stratocracySkillRange) { builder.AddSbyte(6, (sbyte)stratocracySkillRange, 0); }
        public static Offset<StratocracySkill> EndStratocracySkill(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<StratocracySkill>(o);
        }
        public static VectorOffset CreateSortedVectorOfStratocracySkill(FlatBufferBuilder builder, Offset<StratocracySkill>[] offsets)
        {
            // Sorts ascending by the Id read from each table through the builder's buffer, with
            // offsets counted from the buffer end as Table.__offset expects.
            Array.Sort(offsets, (Offset<StratocracySkill> o1, Offset<StratocracySkill> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
            return builder.CreateVectorOfTables(offsets);
        }

        public static StratocracySkill? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb)
        {
            // span starts as the element count, stored just before the first element.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0)
            {
                int middle = span / 2;
                int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                // bb.Length - tableOffset turns the absolute position into the end-relative form
                // that Table.__offset takes; the Id field is then compared with key.
                int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
                if (comp > 0)
                {
                    // The key is smaller, so only the lower part is kept: with span 6 and start 0,
                    // the probe at index 3 leaves indexes 0 to 2.
                    span = middle;
                }
                else if (comp < 0)
                {
                    middle++;
                    start += middle;
                    // The key is larger, so start moves past the probe: with span 6 and start 0,
                    // the probe at 3 leaves start 4 and span 2.
                    span -= middle;
                }
                else
                {
                    return new StratocracySkill().__assign(tableOffset, bb);
                }
            }
            // No match once span reaches 0; an empty vector returns null at once.
            return null;
        }
    }

    public struct StratocracySkillRefData : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static StratocracySkillRefData GetRootAsStratocracySkillRefData(ByteBuffer _bb) { return GetRootAsStratocracySkillRefData(_bb, new StratocracySkillRefData()); }
        public static StratocracySkillRefData GetRootAsStratocracySkillRefData(ByteBuffer _bb, StratocracySkillRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public StratocracySkillRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Table offsets of 4 bytes each, resolved with __indirect; j is used as given.
        /// </summary>
        public StratocracySkill? StratocracySkills(int j) { int o = __p.__offset(4); return o != 0 ? (StratocracySkill?)(new StratocracySkill()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
        public int StratocracySkillsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// Finds keys only when the vector was built with CreateSortedVectorOfStratocracySkill.
        /// </summary>
        public StratocracySkill? StratocracySkillsByKey(int key) { int o = __p.__offset(4); return o != 0 ? StratocracySkill.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

        public static Offset<StratocracySkillRefData> CreateStratocracySkillRefData(FlatBufferBuilder builder,
            VectorOffset StratocracySkillsOffset = default(VectorOffset))
        {
            builder.StartObject(1);
            AddStratocracySkills(builder, StratocracySkillsOffset);
            return EndStratocracySkillRefData(builder);
        }

        public static void StartStratocracySkillRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
        public static void AddStratocracySkills(FlatBufferBuilder builder, VectorOffset StratocracySkillsOffset) { builder.AddOffset(0, StratocracySkillsOffset.Value, 0); }
        /// <summary>
        /// Elements are pushed from last to first, since the buffer grows toward the front.
        /// </summary>
        public static VectorOffset CreateStratocracySkillsVector(FlatBufferBuilder builder, Offset<StratocracySkill>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
        public static void StartStratocracySkillsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
        public static Offset<StratocracySkillRefData> EndStratocracySkillRefData(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<StratocracySkillRefData>(o);
        }

        /// <summary>
        /// Finish writes the root offset that GetRootAsStratocracySkillRefData reads back.
        /// </summary>
        public static void FinishStratocracySkillRefDataBuffer(FlatBufferBuilder builder, Offset<StratocracySkillRefData> offset) { builder.Finish(offset.Value); }
    }
}
