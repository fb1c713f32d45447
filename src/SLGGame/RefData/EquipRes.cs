/*
 * Reads one EquipRes record in place from a FlatBuffers buffer and writes new ones with a
 * FlatBufferBuilder. The getters decode Id and MinLv as ints, Buffability as inline 8-byte
 * StructAttributeType entries and SkillId as an int vector. Each getter falls back to 0 or null
 * when the writer left the field out. CreateSortedVectorOfEquipRes orders records by Id so that
 * __lookup_by_key can binary-search the resulting vector.
 */
using System;
using UnityEngine;

namespace SLGGame.RefData
{
    public struct EquipRes : FlatBuffers.IFlatbufferObject
    {
        private FlatBuffers.Table __p;
        public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }

        public static EquipRes GetRootAsEquipRes(FlatBuffers.ByteBuffer _bb)
        {
            return GetRootAsEquipRes(_bb, new EquipRes());
        }

        public static EquipRes GetRootAsEquipRes(FlatBuffers.ByteBuffer _bb, EquipRes obj)
        {
            // The root offset at Position is relative to Position, so the table begins at their
            // sum.
            return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
        }

        public void __init(int _i, FlatBuffers.ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        public EquipRes __assign(int _i, FlatBuffers.ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        /// <summary>
        /// Id is field 0 at vtable slot 4. An unwritten slot makes __offset return 0, and Id then
        /// reads as 0.
        /// </summary>
        public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        /// <summary>
        /// MinLv is field 1 at slot 6 (4 + 2*1), and reads 0 when absent.
        /// </summary>
        public int MinLv { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public StructAttributeType? Buffability(int j)
        {
            int o = __p.__offset(8);
            // Buffability entries are 8 bytes each and sit inline, so entry j begins at vector
            // start + j*8. Keep j below BuffabilityLength.
            return o != 0
                ? (StructAttributeType?) (new StructAttributeType()).__assign(__p.__vector(o) + j * 8, __p.bb)
                : null;
        }

        public int BuffabilityLength
        {
            get
            {
                int o = __p.__offset(8);
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public int SkillId(int j)
        {
            int o = __p.__offset(10);
            // SkillId ints are 4 bytes apart. With no vector, every j returns 0.
            return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int) 0;
        }

        public int SkillIdLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }

        public ArraySegment<byte>? GetSkillIdBytes()
        {
            // Raw bytes of the SkillId vector, 4 per id, or null when the field is absent.
            return __p.__vector_as_arraysegment(10);
        }

        public static FlatBuffers.Offset<SLGGame.RefData.EquipRes> CreateEquipRes(FlatBuffers.FlatBufferBuilder builder,
            int id = 0,
            int minLv = 0,
            FlatBuffers.VectorOffset buffabilityOffset = default(FlatBuffers.VectorOffset),
            FlatBuffers.VectorOffset skillIdOffset = default(FlatBuffers.VectorOffset))
        {
            // All four values are 4 bytes wide. Each lands in the slot set by its AddX index, from
            // Id at 0 to SkillId at 3, whatever the call order. Both vectors must be finished
            // before StartObject.
            builder.StartObject(4);
            EquipRes.AddSkillId(builder, skillIdOffset);
            EquipRes.AddBuffability(builder, buffabilityOffset);
            EquipRes.AddMinLv(builder, minLv);
            EquipRes.AddId(builder, id);
            return EquipRes.EndEquipRes(builder);
        }

        public static void StartEquipRes(FlatBuffers.FlatBufferBuilder builder)
        {
            builder.StartObject(4);
        }

        public static void AddId(FlatBuffers.FlatBufferBuilder builder, int id)
        {
            // An id of 0 equals the default and is not written, which reads back the same as 0.
            builder.AddInt(0, id, 0);
        }

        public static void AddMinLv(FlatBuffers.FlatBufferBuilder builder, int minLv)
        {
            builder.AddInt(1, minLv, 0);
        }

        public static void AddBuffability(FlatBuffers.FlatBufferBuilder builder,
            FlatBuffers.VectorOffset buffabilityOffset)
        {
            builder.AddOffset(2, buffabilityOffset.Value, 0);
        }

        public static void StartBuffabilityVector(FlatBuffers.FlatBufferBuilder builder, int numElems)
        {
            // The caller writes numElems 8-byte structs from last to first, then calls EndVector.
            builder.StartVector(8, numElems, 4);
        }

        public static void AddSkillId(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset skillIdOffset)
        {
            builder.AddOffset(3, skillIdOffset.Value, 0);
        }

        public static FlatBuffers.VectorOffset CreateSkillIdVector(FlatBuffers.FlatBufferBuilder builder, int[] data)
        {
            builder.StartVector(4, data.Length, 4);
            // Reverse order because the builder grows downward, so data[0] ends at index 0.
            for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]);
            return builder.EndVector();
        }

        public static void StartSkillIdVector(FlatBuffers.FlatBufferBuilder builder, int numElems)
        {
            builder.StartVector(4, numElems, 4);
        }

        public static FlatBuffers.Offset<SLGGame.RefData.EquipRes> EndEquipRes(FlatBuffers.FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new FlatBuffers.Offset<SLGGame.RefData.EquipRes>(o);
        }

        public static FlatBuffers.VectorOffset CreateSortedVectorOfEquipRes(FlatBuffers.FlatBufferBuilder builder,
            FlatBuffers.Offset<SLGGame.RefData.EquipRes>[] offsets)
        {
            // Sorts the array in place, ascending by Id, the order __lookup_by_key relies on.
            Array.Sort(offsets, (FlatBuffers.Offset<SLGGame.RefData.EquipRes> o1, FlatBuffers.Offset<SLGGame.RefData.EquipRes> o2) =>
                builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o1.Value, builder.DataBuffer))
                    .CompareTo(builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o2.Value, builder.DataBuffer)))
            );
            return builder.CreateVectorOfTables(offsets);
        }

        public static SLGGame.RefData.EquipRes? __lookup_by_key(int vectorLocation, int key, FlatBuffers.ByteBuffer bb)
        {
            // The vector length is stored just before its first element. span counts the
            // candidates left from index start.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0)
            {
                int middle = span / 2;
                int tableOffset = FlatBuffers.Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                // Reads the probed table's Id. With Ids 3, 8, 12 and key 12: middle 1 finds 8, so
                // start becomes 2 and span 1; middle 0 then finds 12.
                int comp = bb.GetInt(FlatBuffers.Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
                if (comp > 0)
                {
                    span = middle;
                }
                else if (comp < 0)
                {
                    // The probed element is skipped along with everything below it.
                    middle++;
                    start += middle;
                    span -= middle;
                }
                else
                {
                    return new SLGGame.RefData.EquipRes().__assign(tableOffset, bb);
                }
            }
            // The range emptied without a match.
            return null;
        }
    }

}
