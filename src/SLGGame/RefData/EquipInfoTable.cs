/*
 * Gives read access to the EquipInfo.bytes FlatBuffers table of equipment records and keeps them
 * in a static dictionary keyed by Id. EquipInfo reads one record's fields in place: scalars and
 * enums through vtable slots, attribute and decomposition lists as inline 8-byte struct vectors,
 * and skill ids as an int vector. EquipInfoRefData is the root and holds the vector of EquipInfo
 * tables. EquipInfo.__lookup_by_key can search that vector by Id when it was written with
 * CreateSortedVectorOfEquipInfo. EquipInfoTable registers itself before the first scene loads, and
 * its Init fills _DataDic from the buffer; after that, key and index lookups fall back to the
 * first record on a miss.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
    /// <summary>
    /// A view of one EquipInfo table. __p holds the buffer and the table's position, and each
    /// getter decodes its field from the buffer on every read, so the view depends on that buffer
    /// staying unchanged.
    /// </summary>
    public struct EquipInfo : FlatBuffers.IFlatbufferObject
    {
        private FlatBuffers.Table __p;
        public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }

        public static EquipInfo GetRootAsEquipInfo(FlatBuffers.ByteBuffer _bb)
        {
            return GetRootAsEquipInfo(_bb, new EquipInfo());
        }

        public static EquipInfo GetRootAsEquipInfo(FlatBuffers.ByteBuffer _bb, EquipInfo obj)
        {
            // Follows the root offset stored at the buffer's Position, the offset that a
            // FlatBufferBuilder Finish call writes.
            return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
        }

        public void __init(int _i, FlatBuffers.ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        /// <summary>
        /// Sets the view's position and buffer, then returns a copy of the struct. RefData vector
        /// accessors and __lookup_by_key build their results this way.
        /// </summary>
        public EquipInfo __assign(int _i, FlatBuffers.ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        /// <summary>
        /// Vtable slot n sits at 4 + 2n. Id (field 0) is therefore slot 4 and SeriesId (field 10)
        /// is slot 24. __offset returns 0 for a field the writer left out, and the getter then
        /// yields 0.
        /// </summary>
        public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public StructAttributeType? BaseValue(int j)
        {
            // BaseValue and UpValue hold StructAttributeType values inline, 8 bytes each. Element
            // j therefore starts at vector start + j*8 with no indirection, and j must stay below
            // BaseValueLength.
            int o = __p.__offset(6);
            return o != 0
                ? (StructAttributeType?) (new StructAttributeType()).__assign(__p.__vector(o) + j * 8, __p.bb)
                : null;
        }

        public int BaseValueLength
        {
            get
            {
                int o = __p.__offset(6);
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public StructAttributeType? UpValue(int j)
        {
            int o = __p.__offset(8);
            return o != 0
                ? (StructAttributeType?) (new StructAttributeType()).__assign(__p.__vector(o) + j * 8, __p.bb)
                : null;
        }

        public int UpValueLength
        {
            get
            {
                int o = __p.__offset(8);
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public EnumItemType EquipType
        {
            get
            {
                int o = __p.__offset(10);
                // Stored as one signed byte and cast to EnumItemType. An absent field reads as 0,
                // and 0 is also the value AddEquipType leaves unwritten.
                return (EnumItemType) (o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte) 0);
            }
        }

        public EnumEquipSlot Slot
        {
            get
            {
                int o = __p.__offset(12);
                // Same layout as EquipType: one sbyte in slot 12, cast to EnumEquipSlot, and 0
                // when absent.
                return (EnumEquipSlot) (o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte) 0);
            }
        }

        public int SkillID(int j)
        {
            int o = __p.__offset(14);
            // The ints sit directly in the vector, 4 bytes apart. When the vector is absent, every
            // j gives 0, the same as a stored 0.
            return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int) 0;
        }

        public int SkillIDLength { get { int o = __p.__offset(14); return o != 0 ? __p.__vector_len(o) : 0; } }

        public ArraySegment<byte>? GetSkillIDBytes()
        {
            // Returns the SkillID vector's raw bytes, 4 little-endian bytes per id, or null when
            // the field is absent.
            return __p.__vector_as_arraysegment(14);
        }

        public StructCostMaterialList? Decomposition(int j)
        {
            // Decomposition entries are 8-byte StructCostMaterialList structs laid inline, indexed
            // the same way as BaseValue.
            int o = __p.__offset(16);
            return o != 0
                ? (StructCostMaterialList?) (new StructCostMaterialList()).__assign(__p.__vector(o) + j * 8, __p.bb)
                : null;
        }

        public int DecompositionLength
        {
            get
            {
                int o = __p.__offset(16);
                return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public int PromotedId
        {
            get
            {
                // PromotedId, DegradeId, RequireId and SeriesId are plain ints in slots 18, 20, 22
                // and 24. Each reads 0 when not written.
                int o = __p.__offset(18);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int) 0;
            }
        }

        public int DegradeId
        {
            get
            {
                int o = __p.__offset(20);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int) 0;
            }
        }

        public int RequireId
        {
            get
            {
                int o = __p.__offset(22);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int) 0;
            }
        }

        public int SeriesId
        {
            get
            {
                int o = __p.__offset(24);
                return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int) 0;
            }
        }

        public static FlatBuffers.Offset<SLGGame.RefData.EquipInfo> CreateEquipInfo(FlatBuffers.FlatBufferBuilder builder,
            int id = 0,
            FlatBuffers.VectorOffset baseValueOffset = default(FlatBuffers.VectorOffset),
            FlatBuffers.VectorOffset upValueOffset = default(FlatBuffers.VectorOffset),
            EnumItemType EquipType = SLGGame.RefData.EnumItemType.None,
            EnumEquipSlot Slot = SLGGame.RefData.EnumEquipSlot.Head,
            FlatBuffers.VectorOffset skillIDOffset = default(FlatBuffers.VectorOffset),
            FlatBuffers.VectorOffset decompositionOffset = default(FlatBuffers.VectorOffset),
            int promotedId = 0,
            int degradeId = 0,
            int requireId = 0,
            int seriesId = 0)
        {
            // Fields go in size order: the 4-byte ints and offsets first, the two sbytes last,
            // which keeps padding between them down. The slot each value lands in comes from the
            // index passed to its AddX call, not from call order. Every vector offset must be
            // created before StartObject, since the builder keeps only one object or vector open
            // at a time.
            builder.StartObject(11);
            EquipInfo.AddSeriesId(builder, seriesId);
            EquipInfo.AddRequireId(builder, requireId);
            EquipInfo.AddDegradeId(builder, degradeId);
            EquipInfo.AddPromotedId(builder, promotedId);
            EquipInfo.AddDecomposition(builder, decompositionOffset);
            EquipInfo.AddSkillID(builder, skillIDOffset);
            EquipInfo.AddUpValue(builder, upValueOffset);
            EquipInfo.AddBaseValue(builder, baseValueOffset);
            EquipInfo.AddId(builder, id);
            EquipInfo.AddSlot(builder, Slot);
            EquipInfo.AddEquipType(builder, EquipType);
            return EquipInfo.EndEquipInfo(builder);
        }

        public static void StartEquipInfo(FlatBuffers.FlatBufferBuilder builder)
        {
            builder.StartObject(11);
        }

        public static void AddId(FlatBuffers.FlatBufferBuilder builder, int id)
        {
            // Passing 0 as the default means an id of 0 is not written. It still reads back as 0
            // through the missing slot.
            builder.AddInt(0, id, 0);
        }

        public static void AddBaseValue(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset baseValueOffset)
        {
            builder.AddOffset(1, baseValueOffset.Value, 0);
        }

        public static void StartBaseValueVector(FlatBuffers.FlatBufferBuilder builder, int numElems)
        {
            // Element size 8 matches the stride BaseValue reads with. The caller writes the
            // structs from last to first and ends with EndVector.
            builder.StartVector(8, numElems, 4);
        }

        public static void AddUpValue(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset upValueOffset)
        {
            builder.AddOffset(2, upValueOffset.Value, 0);
        }

        public static void StartUpValueVector(FlatBuffers.FlatBufferBuilder builder, int numElems)
        {
            builder.StartVector(8, numElems, 4);
        }

        public static void AddEquipType(FlatBuffers.FlatBufferBuilder builder, EnumItemType EquipType)
        {
            builder.AddSbyte(3, (sbyte) EquipType, 0);
        }

        public static void AddSlot(FlatBuffers.FlatBufferBuilder builder, EnumEquipSlot Slot)
        {
            builder.AddSbyte(4, (sbyte) Slot, 0);
        }

        public static void AddSkillID(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset skillIDOffset)
        {
            builder.AddOffset(5, skillIDOffset.Value, 0);
        }

        public static FlatBuffers.VectorOffset CreateSkillIDVector(FlatBuffers.FlatBufferBuilder builder, int[] data)
        {
            builder.StartVector(4, data.Length, 4);
            // Pushed in reverse because the builder grows downward. For data {7, 9}, 9 is written
            // first and 7 ends up at index 0.
            for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]);
            return builder.EndVector();
        }

        public static void StartSkillIDVector(FlatBuffers.FlatBufferBuilder builder, int numElems)
        {
            builder.StartVector(4, numElems, 4);
        }

        public static void AddDecomposition(FlatBuffers.FlatBufferBuilder builder,
            FlatBuffers.VectorOffset decompositionOffset)
        {
            builder.AddOffset(6, decompositionOffset.Value, 0);
        }

        public static void StartDecompositionVector(FlatBuffers.FlatBufferBuilder builder, int numElems)
        {
            // Decomposition entries are also 8-byte inline structs, so this vector uses the same
            // size and alignment as BaseValue.
            builder.StartVector(8, numElems, 4);
        }

        public static void AddPromotedId(FlatBuffers.FlatBufferBuilder builder, int promotedId)
        {
            builder.AddInt(7, promotedId, 0);
        }

        public static void AddDegradeId(FlatBuffers.FlatBufferBuilder builder, int degradeId)
        {
            builder.AddInt(8, degradeId, 0);
        }

        public static void AddRequireId(FlatBuffers.FlatBufferBuilder builder, int requireId)
        {
            builder.AddInt(9, requireId, 0);
        }

        public static void AddSeriesId(FlatBuffers.FlatBufferBuilder builder, int seriesId)
        {
            builder.AddInt(10, seriesId, 0);
        }

        public static FlatBuffers.Offset<SLGGame.RefData.EquipInfo> EndEquipInfo(FlatBuffers.FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new FlatBuffers.Offset<SLGGame.RefData.EquipInfo>(o);
        }

        public static FlatBuffers.VectorOffset CreateSortedVectorOfEquipInfo(FlatBuffers.FlatBufferBuilder builder,
            FlatBuffers.Offset<SLGGame.RefData.EquipInfo>[] offsets)
        {
            // Sorts ascending by each table's Id field, which __lookup_by_key's binary search
            // depends on. The array passed in is reordered in place. Builder offsets count back
            // from the buffer end, the form the static Table.__offset takes.
            Array.Sort(offsets, (FlatBuffers.Offset<SLGGame.RefData.EquipInfo> o1, FlatBuffers.Offset<SLGGame.RefData.EquipInfo> o2) =>
                builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o1.Value, builder.DataBuffer))
                    .CompareTo(builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o2.Value, builder.DataBuffer)))
            );
            return builder.CreateVectorOfTables(offsets);
        }

        public static SLGGame.RefData.EquipInfo? __lookup_by_key(int vectorLocation, int key, FlatBuffers.ByteBuffer bb)
        {
            // The vector's element count is stored just before its first element. span counts the
            // candidates still in play, starting at index start.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0)
            {
                int middle = span / 2;
                // Elements are 4-byte offsets to tables. __indirect turns the one at start +
                // middle into the table's absolute position.
                int tableOffset = FlatBuffers.Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                // The static __offset measures from the buffer end, hence bb.Length - tableOffset.
                // Example with Ids 10, 20, 30, 40, 50 and key 40: middle 2 finds 30, so start
                // becomes 3 and span 2; middle 1 finds 50, so span becomes 1; middle 0 finds 40 at
                // index 3.
                int comp = bb.GetInt(FlatBuffers.Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
                if (comp > 0)
                {
                    span = middle;
                }
                else if (comp < 0)
                {
                    // The probed element is skipped too. For span 5 and middle 2, start moves past
                    // 3 elements and 2 remain.
                    middle++;
                    start += middle;
                    span -= middle;
                }
                else
                {
                    return new SLGGame.RefData.EquipInfo().__assign(tableOffset, bb);
                }
            }
            // span reached 0, so no element has this Id.
            return null;
        }
    }


    /// <summary>
    /// Root table of EquipInfo.bytes. Its single field is a vector of offsets to EquipInfo tables.
    /// </summary>
    public struct EquipInfoRefData : FlatBuffers.IFlatbufferObject
    {
        private FlatBuffers.Table __p;
        public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }

        public static EquipInfoRefData GetRootAsEquipInfoRefData(FlatBuffers.ByteBuffer _bb)
        {
            return GetRootAsEquipInfoRefData(_bb, new EquipInfoRefData());
        }

        public static EquipInfoRefData GetRootAsEquipInfoRefData(FlatBuffers.ByteBuffer _bb, EquipInfoRefData obj)
        {
            return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
        }

        public void __init(int _i, FlatBuffers.ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        public EquipInfoRefData __assign(int _i, FlatBuffers.ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public SLGGame.RefData.EquipInfo? EquipInfos(int j)
        {
            // Indexes the root vector through 4-byte offsets. Callers must keep j between 0 and
            // EquipInfosLength - 1.
            int o = __p.__offset(4); return o != 0 ? (SLGGame.RefData.EquipInfo?)(new SLGGame.RefData.EquipInfo()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null;
        }

        public int EquipInfosLength
        {
            get
            {
                int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public SLGGame.RefData.EquipInfo? EquipInfosByKey(int key)
        {
            // Correct only on a vector sorted by Id, as CreateSortedVectorOfEquipInfo writes it.
            // CreateEquipInfosVector keeps the caller's order.
            int o = __p.__offset(4); return o != 0 ? SLGGame.RefData.EquipInfo.__lookup_by_key(__p.__vector(o), key, __p.bb) : null;
        }

        public static FlatBuffers.Offset<SLGGame.RefData.EquipInfoRefData> CreateEquipInfoRefData(FlatBuffers.FlatBufferBuilder builder,
            FlatBuffers.VectorOffset EquipInfosOffset = default(FlatBuffers.VectorOffset))
        {
            builder.StartObject(1);
            EquipInfoRefData.AddEquipInfos(builder, EquipInfosOffset);
            return EquipInfoRefData.EndEquipInfoRefData(builder);
        }

        public static void StartEquipInfoRefData(FlatBuffers.FlatBufferBuilder builder)
        { builder.StartObject(1); }

        public static void AddEquipInfos(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset EquipInfosOffset)
        { builder.AddOffset(0, EquipInfosOffset.Value, 0); }

        public static FlatBuffers.VectorOffset CreateEquipInfosVector(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.EquipInfo>[] data)
        {
            // Offsets are pushed from last to first so data[0] becomes element 0.
            builder.StartVector(4, data.Length, 4);
            for (int i = data.Length - 1; i >= 0; i--)
                builder.AddOffset(data[i].Value);
            return builder.EndVector();
        }

        public static void StartEquipInfosVector(FlatBuffers.FlatBufferBuilder builder, int numElems)
        {
            builder.StartVector(4, numElems, 4);
        }

        public static FlatBuffers.Offset<SLGGame.RefData.EquipInfoRefData> EndEquipInfoRefData(FlatBuffers.FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new FlatBuffers.Offset<SLGGame.RefData.EquipInfoRefData>(o);
        }

        public static void FinishEquipInfoRefDataBuffer(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.EquipInfoRefData> offset)
        { builder.Finish(offset.Value); }
    }

    public class EquipInfoTable : IRefData
    {
        /// <summary>
        /// Root view of the loaded buffer. Its ByteBuffer stays null until LoadData succeeds, and
        /// ContainsKey, EquipInfosByKey, Count and EquipInfos use that null as their loaded test.
        /// </summary>
        private static SLGGame.RefData.EquipInfoRefData _m_RefData;
        private static SLGGame.RefData.EquipInfo _m_FakeData;
        private static bool isLoaded = false;
        public static bool IsLoaded { get { return isLoaded; } }
        /// <summary>
        /// Answers from _DataDic rather than the buffer, and is false before a load.
        /// </summary>
        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }

            if (_DataDic.ContainsKey(_key))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// A miss logs an error and returns the first record, so callers always receive a struct.
        /// Call ContainsKey first to tell a miss from record 0.
        /// </summary>
        public static SLGGame.RefData.EquipInfo EquipInfosByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                {
                    return _DataDic[_key];
                }
            }
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }
        public static int Count
        {
            get
            {
                var result = 0;
                if (_m_RefData.ByteBuffer != null)
                {
                    result=_m_RefData.EquipInfosLength;
                }
                return result;
            }
        }

        public static SLGGame.RefData.EquipInfo EquipInfos(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                // Callers must pass a non-negative index. With 4 records, index 4 logs an error
                // and returns the fallback.
                if (_index < _m_RefData.EquipInfosLength)
                {
                    var result = _m_RefData.EquipInfos(_index);
                    if (result.HasValue)
                    {
                        return result.Value;
                    }
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// Caches record 0 on the first miss and returns the cache afterwards. Requires a loaded
        /// table with at least one record.
        /// </summary>
        private static SLGGame.RefData.EquipInfo FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            var result = _m_RefData.EquipInfos(0);
           _m_FakeData = result.Value;
            return result.Value;
        }

        private static string dataFile = "EquipInfo.bytes";
        private static EquipInfoTable _m_instace;
        private static Dictionary<int, SLGGame.RefData.EquipInfo> _DataDic = new Dictionary<int, SLGGame.RefData.EquipInfo>();

        /// <summary>
        /// Unity invokes this before the first scene loads. It adds the instance to
        /// CLRefDataModule; nothing is read until Init.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new EquipInfoTable();
            CLRefDataModule.AddRefData(_m_instace);
        }
        private static void LoadData()
        {
            byte[] refDataBytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (refDataBytes != null)
            {
                FlatBuffers.ByteBuffer buffer = new FlatBuffers.ByteBuffer(refDataBytes);
                _m_RefData = SLGGame.RefData.EquipInfoRefData.GetRootAsEquipInfoRefData(buffer);
                // Iterates through the static EquipInfos accessor, which re-checks the buffer and
                // the bounds for each index.
                var _c = Count;
                for (int i = 0; i < _c; i++)
                {
                    var item = SLGGame.RefData.EquipInfoTable.EquipInfos(i);
                    // Keeps the first record with each Id; repeats are logged and skipped. Because
                    // _DataDic is never cleared, a repeated load keeps the earlier records.
                    if (_DataDic.ContainsKey(item.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", item.Id);
                        continue;
                    }

                    _DataDic.Add(item.Id, item);
                }
                // Set only after the dictionary is filled. It stays false if no bytes were
                // returned.
                isLoaded = true;
            }

        }
        /// <summary>
        /// IRefData entry point. Each call reads the file again into the same dictionary.
        /// </summary>
        public void Init()
        {
            LoadData();
        }

    }

}
