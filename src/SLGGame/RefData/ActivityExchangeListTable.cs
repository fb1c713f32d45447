/*
 * Provides FlatBuffers reading and writing for exchange list records, plus a static table that
 * loads them at startup. ActivityExchangeList reads one record's Id, two 8-byte-struct vectors and
 * an exchange count straight from a ByteBuffer. ActivityExchangeListRefData is the root table and
 * holds the vector of records. The builder methods write that layout with a FlatBufferBuilder.
 * ActivityExchangeListTable registers itself before the first scene loads; when Init runs, it
 * reads the bytes file and fills a static Id dictionary, which serves every key lookup.
 */
namespace SLGGame.RefData
{
    using UnityEngine;
    using System.Collections.Generic;
    using FlatBuffers;

    /// <summary>
    /// A cursor over one record in a shared ByteBuffer: __p stores only the buffer and the record's
    /// position, and each property decodes its field on every read.
    /// </summary>
    public struct ActivityExchangeList : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static ActivityExchangeList GetRootAsActivityExchangeList(ByteBuffer _bb) { return GetRootAsActivityExchangeList(_bb, new ActivityExchangeList()); }
        /// <summary>
        /// The first 4 bytes at Position give the root table's offset relative to Position; their
        /// sum is where the table starts.
        /// </summary>
        public static ActivityExchangeList GetRootAsActivityExchangeList(ByteBuffer _bb, ActivityExchangeList obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public ActivityExchangeList __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Offset 4 is builder slot 0. When the field was not written, because it equalled 0, the
        /// result is 0.
        /// </summary>
        public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        /// <summary>
        /// Each entry is an 8-byte inline struct, so entry j lies j × 8 bytes into the vector; j =
        /// 3 begins 24 bytes in. Gives null if the record has no reward vector.
        /// </summary>
        public StructRewardItemlList? ExchangeReward(int j) { int o = __p.__offset(6); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int ExchangeRewardLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
        public StructRewardItemlList? ExchangePieces(int j) { int o = __p.__offset(8); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        /// <summary>
        /// Returns 0 when the pieces vector is absent, so a loop bounded by this length never calls
        /// ExchangePieces on such a record.
        /// </summary>
        public int ExchangePiecesLength { get { int o = __p.__offset(8); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// Offset 10 is builder slot 3; an absent value reads as 0.
        /// </summary>
        public int ExchangeTimes { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

        /// <summary>
        /// Adds the four fields and closes the record. A field equal to its default of 0 is not
        /// stored, and readers give 0 for it. Both vectors must be finished first, because a
        /// FlatBuffers object cannot be open while a vector is built.
        /// </summary>
        public static Offset<ActivityExchangeList> CreateActivityExchangeList(FlatBufferBuilder builder,
            int id = 0,
            VectorOffset exchangeRewardOffset = default(VectorOffset),
            VectorOffset exchangePiecesOffset = default(VectorOffset),
            int exchangeTimes = 0)
        {
            builder.StartObject(4);
            ActivityExchangeList.AddExchangeTimes(builder, exchangeTimes);
            ActivityExchangeList.AddExchangePieces(builder, exchangePiecesOffset);
            ActivityExchangeList.AddExchangeReward(builder, exchangeRewardOffset);
            ActivityExchangeList.AddId(builder, id);
            return ActivityExchangeList.EndActivityExchangeList(builder);
        }

        public static void StartActivityExchangeList(FlatBufferBuilder builder)
        {
            builder.StartObject(4);
        }

        public static void AddId(FlatBufferBuilder builder, int id)
        {
            builder.AddInt(0, id, 0);
        }

        public static void AddExchangeReward(FlatBufferBuilder builder, VectorOffset exchangeRewardOffset)
        {
            builder.AddOffset(1, exchangeRewardOffset.Value, 0);
        }

        /// <summary>
        /// An element size of 8 with 4-byte alignment matches the j × 8 stride that ExchangeReward
        /// uses; the vector must be closed before StartActivityExchangeList is called.
        /// </summary>
        public static void StartExchangeRewardVector(FlatBufferBuilder builder, int numElems)
        {
            builder.StartVector(8, numElems, 4);
        }

        public static void AddExchangePieces(FlatBufferBuilder builder, VectorOffset exchangePiecesOffset)
        {
            builder.AddOffset(2, exchangePiecesOffset.Value, 0);
        }

        public static void StartExchangePiecesVector(FlatBufferBuilder builder, int numElems)
        {
            // Uses the same 8-byte element layout as the reward vector, which ExchangePieces
            // relies on.
            builder.StartVector(8, numElems, 4);
        }

        public static void AddExchangeTimes(FlatBufferBuilder builder, int exchangeTimes)
        {
            builder.AddInt(3, exchangeTimes, 0);
        }

        public static Offset<ActivityExchangeList> EndActivityExchangeList(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<ActivityExchangeList>(o);
        }

        public static VectorOffset CreateSortedVectorOfActivityExchangeList(FlatBufferBuilder builder, Offset<ActivityExchangeList>[] offsets)
        {
            // Orders record offsets by Id, read from the builder's own buffer, so the written
            // vector is ascending by Id, as __lookup_by_key assumes. Builder offsets count from
            // the buffer end, which matches how Table.__offset is called here.
            System.Array.Sort(offsets, (Offset<ActivityExchangeList> o1, Offset<ActivityExchangeList> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
            return builder.CreateVectorOfTables(offsets);
        }

        /// <summary>
        /// Searches a sorted vector of record offsets by halving; returns the record with this Id,
        /// or null.
        /// </summary>
        public static ActivityExchangeList? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb)
        {
            // The element count stored just before the vector data sets the starting span.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0)
            {
                int middle = span / 2;
                // The element at start + middle is a 4-byte relative offset, and __indirect
                // resolves it to the record's position.
                int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);

                if (comp > 0)
                {
                    // The key is smaller than the probed Id, so the search keeps only elements
                    // before it. With Ids 1, 3, 5, 7 and key 2: index 2 (Id 5) gives span 2, then
                    // index 1 (Id 3) gives span 1, then index 0 (Id 1) is smaller.
                    span = middle;
                }
                else if (comp < 0)
                {
                    // In the example, Id 1 < 2 moves start to 1 and drops span to 0, so the loop
                    // ends with no match.
                    middle++;
                    start += middle;
                    span -= middle;
                }
                else
                {
                    return new ActivityExchangeList().__assign(tableOffset, bb);
                }
            }
            // Reached when the span is exhausted, meaning no record has this Id.
            return default(ActivityExchangeList?);
        }
    };

    public struct ActivityExchangeListRefData : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static ActivityExchangeListRefData GetRootAsActivityExchangeListRefData(ByteBuffer _bb) { return GetRootAsActivityExchangeListRefData(_bb, new ActivityExchangeListRefData()); }
        public static ActivityExchangeListRefData GetRootAsActivityExchangeListRefData(ByteBuffer _bb, ActivityExchangeListRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public ActivityExchangeListRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Vector elements are 4-byte offsets, so element j sits at j × 4 and is followed through
        /// __indirect. Returns null if the root holds no vector.
        /// </summary>
        public ActivityExchangeList? ActivityExchangeLists(int j) { int o = __p.__offset(4); return o != 0 ? (ActivityExchangeList?)(new ActivityExchangeList()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
        public int ActivityExchangeListsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// Is only correct for a vector written in Id order; ActivityExchangeListTable looks keys
        /// up in its dictionary instead.
        /// </summary>
        public ActivityExchangeList? ActivityExchangeListsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ActivityExchangeList.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

        public static Offset<ActivityExchangeListRefData> CreateActivityExchangeListRefData(FlatBufferBuilder builder,
            VectorOffset ActivityExchangeListsOffset = default(VectorOffset))
        {
            builder.StartObject(1);
            ActivityExchangeListRefData.AddActivityExchangeLists(builder, ActivityExchangeListsOffset);
            return ActivityExchangeListRefData.EndActivityExchangeListRefData(builder);
        }

        public static void StartActivityExchangeListRefData(FlatBufferBuilder builder)
        {
            builder.StartObject(1);
        }

        public static void AddActivityExchangeLists(FlatBufferBuilder builder, VectorOffset ActivityExchangeListsOffset)
        {
            builder.AddOffset(0, ActivityExchangeListsOffset.Value, 0);
        }

        public static VectorOffset CreateActivityExchangeListsVector(FlatBufferBuilder builder, Offset<ActivityExchangeList>[] data)
        {
            builder.StartVector(4, data.Length, 4);
            // The builder fills its buffer from the back, so adding offsets in reverse keeps
            // data[0] first in the output. No sorting is done here.
            for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value);
            return builder.EndVector();
        }

        public static void StartActivityExchangeListsVector(FlatBufferBuilder builder, int numElems)
        {
            builder.StartVector(4, numElems, 4);
        }

        public static Offset<ActivityExchangeListRefData> EndActivityExchangeListRefData(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<ActivityExchangeListRefData>(o);
        }

        /// <summary>
        /// Stores the root offset at the buffer's start, where GetRootAsActivityExchangeListRefData
        /// reads it.
        /// </summary>
        public static void FinishActivityExchangeListRefDataBuffer(FlatBufferBuilder builder, Offset<ActivityExchangeListRefData> offset)
        {
            builder.Finish(offset.Value);
        }
    }

    /// <summary>
    /// Keeps all data in static fields; the instance exists so that CLRefDataModule can call Init.
    /// </summary>
    public class ActivityExchangeListTable : IRefData
    {
        /// <summary>
        /// Stays a default struct until LoadData assigns it; each accessor treats a null ByteBuffer
        /// as "not loaded".
        /// </summary>
        private static ActivityExchangeListRefData _m_RefData;
        private static ActivityExchangeList _m_FakeData;
        private static bool isLoaded = false;

        public static bool IsLoaded
        {
            get { return ActivityExchangeListTable.isLoaded; }
        }

        /// <summary>
        /// 注意！！！这里的DataDic是Key是Id列自己定义排序id
        /// </summary>
        private static Dictionary<int, ActivityExchangeList> _DataDic = new Dictionary<int, ActivityExchangeList>();

        /// <summary>
        /// 数据是否包含Key值
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static bool ContainsKey(int _key)
        {
            // Gives false when nothing is loaded; after loading, a repeated Id counts as one key.
            if (ActivityExchangeListTable._m_RefData.ByteBuffer == null)
            {
                return false;
            }
            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// 获取配置数据
        /// <para>注意！！！这里的DataDic是Key是Id列自己定义排序id</para>
        /// </summary>
        /// <param name="_key">Id列自己定义排序id</param>
        /// <returns></returns>
        public static ActivityExchangeList ActivityExchangeListsByKey(int _key)
        {
            if (ActivityExchangeListTable._m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                {
                    return _DataDic[_key];
                }
            }
            // Covers an unloaded table and an unknown Id alike: it logs an error, then returns the
            // first record instead of null.
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

        /// <summary>
        /// 数据长度
        /// </summary>
        public static int Count
        {
            get
            {
                int length = 0;
                if (ActivityExchangeListTable._m_RefData.ByteBuffer != null)
                {
                    length = ActivityExchangeListTable._m_RefData.ActivityExchangeListsLength;
                }
                return length;
            }
        }

        /// <summary>
        /// 获取配置数据
        /// </summary>
        /// <param name="_index">下标</param>
        /// <returns></returns>
        public static ActivityExchangeList ActivityExchangeLists(int _index)
        {
            if (ActivityExchangeListTable._m_RefData.ByteBuffer != null)
            {
                // Checks the index against the vector length: with 2 records, index 2 takes the
                // error path and returns the first record.
                if (_index < ActivityExchangeListTable._m_RefData.ActivityExchangeListsLength)
                {
                    ActivityExchangeList? tmpSLGGame_RefData = ActivityExchangeListTable._m_RefData.ActivityExchangeLists(_index);
                    if (tmpSLGGame_RefData.HasValue)
                        return tmpSLGGame_RefData.Value;
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// 假数据节省空间
        /// </summary>
        /// <returns></returns>
        private static ActivityExchangeList FakeData()
        {
            // A default struct has a null ByteBuffer, so this tells whether the first record is
            // already cached.
            if (ActivityExchangeListTable._m_FakeData.ByteBuffer != null)
                return ActivityExchangeListTable._m_FakeData;
            ActivityExchangeList? tmpSLGGame_RefData = ActivityExchangeListTable._m_RefData.ActivityExchangeLists(0);
            ActivityExchangeListTable._m_FakeData = tmpSLGGame_RefData.Value;
            return tmpSLGGame_RefData.Value;
        }

        private static string dataFile = "ActivityExchangeList.bytes";

        private static ActivityExchangeListTable _m_instace;
        /// <summary>
        /// Unity runs this before the first scene loads; it only registers the table, and the data
        /// is read when Init runs.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            ActivityExchangeListTable._m_instace = new ActivityExchangeListTable();
            CLRefDataModule.AddRefData(ActivityExchangeListTable._m_instace);
        }

        private static void LoadData()
        {
            // When this returns null, the table stays unloaded and isLoaded stays false.
            byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (data != null)
            {
                ByteBuffer bb = new ByteBuffer(data);
                ActivityExchangeListTable._m_RefData = ActivityExchangeListRefData.GetRootAsActivityExchangeListRefData(bb);

                int count = ActivityExchangeListTable.Count;
                for (int i = 0; i < count; i++)
                {
                    ActivityExchangeList table = ActivityExchangeListTable.ActivityExchangeLists(i);
                    // Keeps the first record for each Id and logs the rest. For Ids 4, 4, 9 the
                    // dictionary gets keys 4 and 9 while Count is 3.
                    if (_DataDic.ContainsKey(table.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", table.Id);
                        continue;
                    }
                    _DataDic.Add(table.Id, table);
                }
                // Set only after the dictionary is built, so IsLoaded being true means key lookups
                // will find every kept Id.
                isLoaded = true;
            }
        }

        /// <summary>
        /// 初始化方法
        /// </summary>
        public void Init()
        {
            LoadData();
        }
    }
}
