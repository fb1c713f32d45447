/*
 * Defines FlatBuffers reader and builder code for exchange list records, plus a static table that
 * loads them. ActivityExchangeListDoc reads one record in place from a ByteBuffer, and
 * ActivityExchangeListDocRefData is the root that holds a vector of those records; their static
 * Create, Start, Add and End methods write the same layout with a FlatBufferBuilder.
 * ActivityExchangeListDocTable is registered before the first scene loads. Its Init reads the
 * bytes file, wraps the root and indexes every record by Id in a static dictionary. Key lookups go
 * through that dictionary, not through the binary search the reader also offers.
 */
namespace SLGGame.RefData
{
    using UnityEngine;
    using System.Collections.Generic;
    using FlatBuffers;

    /// <summary>
    /// A view over one record table inside a shared ByteBuffer; copying the struct copies only the
    /// buffer reference and the position, not the record bytes.
    /// </summary>
    public struct ActivityExchangeListDoc : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static ActivityExchangeListDoc GetRootAsActivityExchangeListDoc(ByteBuffer _bb) { return GetRootAsActivityExchangeListDoc(_bb, new ActivityExchangeListDoc()); }
        /// <summary>
        /// The buffer starts with a 4-byte offset to the root table, measured from the current
        /// Position; adding the two gives the table's absolute position.
        /// </summary>
        public static ActivityExchangeListDoc GetRootAsActivityExchangeListDoc(ByteBuffer _bb, ActivityExchangeListDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public ActivityExchangeListDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Field offsets 4, 6, 8 and 10 match builder slots 0 to 3 (4 + 2 × slot). An absent field
        /// reads as 0, which is also the value the builder leaves out, so Id 0 and a missing Id
        /// read the same.
        /// </summary>
        public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        /// <summary>
        /// Reward entries are 8-byte structs stored inline, so entry j starts at the vector data
        /// plus j × 8; for example, j = 2 starts 16 bytes in. When the record has no reward vector
        /// this returns null.
        /// </summary>
        public StructRewardItemlList? ExchangeReward(int j) { int o = __p.__offset(6); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        /// <summary>
        /// Returns zero when the vector is absent, so a loop bounded by this length never calls
        /// ExchangeReward on a record that has no reward vector.
        /// </summary>
        public int ExchangeRewardLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
        public StructRewardItemlList? ExchangePieces(int j) { int o = __p.__offset(8); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int ExchangePiecesLength { get { int o = __p.__offset(8); return o != 0 ? __p.__vector_len(o) : 0; } }
        public int ExchangeTimes { get { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

        /// <summary>
        /// Writes all four fields in one call. Each Add call leaves out a value equal to its
        /// default of 0, and the readers return 0 for a field that was left out. Both vector
        /// offsets must be built before this call, because FlatBuffers cannot build a vector while
        /// an object is open.
        /// </summary>
        public static Offset<ActivityExchangeListDoc> CreateActivityExchangeListDoc(FlatBufferBuilder builder,
            int id = 0,
            VectorOffset exchangeRewardOffset = default(VectorOffset),
            VectorOffset exchangePiecesOffset = default(VectorOffset),
            int exchangeTimes = 0)
        {
            builder.StartObject(4);
            ActivityExchangeListDoc.AddExchangeTimes(builder, exchangeTimes);
            ActivityExchangeListDoc.AddExchangePieces(builder, exchangePiecesOffset);
            ActivityExchangeListDoc.AddExchangeReward(builder, exchangeRewardOffset);
            ActivityExchangeListDoc.AddId(builder, id);
            return ActivityExchangeListDoc.EndActivityExchangeListDoc(builder);
        }

        public static void StartActivityExchangeListDoc(FlatBufferBuilder builder)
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

        public static void StartExchangeRewardVector(FlatBufferBuilder builder, int numElems)
        {
            // Element size 8 and alignment 4 match the 8-byte stride that ExchangeReward reads
            // with; the vector must be ended before StartActivityExchangeListDoc opens the record.
            builder.StartVector(8, numElems, 4);
        }

        public static void AddExchangePieces(FlatBufferBuilder builder, VectorOffset exchangePiecesOffset)
        {
            builder.AddOffset(2, exchangePiecesOffset.Value, 0);
        }

        public static void StartExchangePiecesVector(FlatBufferBuilder builder, int numElems)
        {
            // Uses the same 8-byte layout as the reward vector, so the ExchangePieces reader steps
            // j × 8 through it.
            builder.StartVector(8, numElems, 4);
        }

        public static void AddExchangeTimes(FlatBufferBuilder builder, int exchangeTimes)
        {
            builder.AddInt(3, exchangeTimes, 0);
        }

        public static Offset<ActivityExchangeListDoc> EndActivityExchangeListDoc(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<ActivityExchangeListDoc>(o);
        }

        public static VectorOffset CreateSortedVectorOfActivityExchangeListDoc(FlatBufferBuilder builder, Offset<ActivityExchangeListDoc>[] offsets)
        {
            // Sorts record offsets by the Id read back from the builder's buffer, so the resulting
            // vector is in ascending Id order, which __lookup_by_key's binary search needs.
            // Builder offsets count from the end of the buffer, which is the form Table.__offset
            // takes here.
            System.Array.Sort(offsets, (Offset<ActivityExchangeListDoc> o1, Offset<ActivityExchangeListDoc> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
            return builder.CreateVectorOfTables(offsets);
        }

        /// <summary>
        /// Binary search over a vector of record offsets for the record whose Id equals key;
        /// returns null when none matches.
        /// </summary>
        public static ActivityExchangeListDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb)
        {
            // The vector's element count is stored in the 4 bytes before its first element, and it
            // starts the search span.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0)
            {
                int middle = span / 2;
                // Each element is a 4-byte relative offset; __indirect turns element start +
                // middle into the record's absolute position.
                int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);

                if (comp > 0)
                {
                    // The probed Id is larger than the key, so only the lower half is kept. With
                    // Ids 2, 4, 6, 8, 10 and key 8: index 2 (Id 6) is smaller, so start becomes 3
                    // and span 2. Index 4 (Id 10) is larger, so span becomes 1. Index 3 (Id 8)
                    // then matches.
                    span = middle;
                }
                else if (comp < 0)
                {
                    // The probed Id is smaller, so the search also skips past the probed element:
                    // start moves on by middle + 1 and the span shrinks by the same amount.
                    middle++;
                    start += middle;
                    span -= middle;
                }
                else
                {
                    return new ActivityExchangeListDoc().__assign(tableOffset, bb);
                }
            }
            // The span reached 0 without a match, so the key is not in the vector.
            return default(ActivityExchangeListDoc?);
        }
    };

    public struct ActivityExchangeListDocRefData : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static ActivityExchangeListDocRefData GetRootAsActivityExchangeListDocRefData(ByteBuffer _bb) { return GetRootAsActivityExchangeListDocRefData(_bb, new ActivityExchangeListDocRefData()); }
        public static ActivityExchangeListDocRefData GetRootAsActivityExchangeListDocRefData(ByteBuffer _bb, ActivityExchangeListDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public ActivityExchangeListDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// The record vector holds 4-byte offsets, so element j sits at j × 4 and is followed
        /// through __indirect. Returns null when the root has no vector.
        /// </summary>
        public ActivityExchangeListDoc? ActivityExchangeListDocs(int j) { int o = __p.__offset(4); return o != 0 ? (ActivityExchangeListDoc?)(new ActivityExchangeListDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
        public int ActivityExchangeListDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// Gives a correct result only when the vector was written sorted by Id; the table class
        /// below indexes records in a dictionary instead.
        /// </summary>
        public ActivityExchangeListDoc? ActivityExchangeListDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ActivityExchangeListDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

        public static Offset<ActivityExchangeListDocRefData> CreateActivityExchangeListDocRefData(FlatBufferBuilder builder,
            VectorOffset ActivityExchangeListDocsOffset = default(VectorOffset))
        {
            builder.StartObject(1);
            ActivityExchangeListDocRefData.AddActivityExchangeListDocs(builder, ActivityExchangeListDocsOffset);
            return ActivityExchangeListDocRefData.EndActivityExchangeListDocRefData(builder);
        }

        public static void StartActivityExchangeListDocRefData(FlatBufferBuilder builder)
        {
            builder.StartObject(1);
        }

        public static void AddActivityExchangeListDocs(FlatBufferBuilder builder, VectorOffset ActivityExchangeListDocsOffset)
        {
            builder.AddOffset(0, ActivityExchangeListDocsOffset.Value, 0);
        }

        public static VectorOffset CreateActivityExchangeListDocsVector(FlatBufferBuilder builder, Offset<ActivityExchangeListDoc>[] data)
        {
            builder.StartVector(4, data.Length, 4);
            // FlatBufferBuilder writes back to front, so adding offsets from last to first leaves
            // them in data order in the finished buffer. This vector is not sorted; key lookups
            // need CreateSortedVectorOfActivityExchangeListDoc.
            for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value);
            return builder.EndVector();
        }

        public static void StartActivityExchangeListDocsVector(FlatBufferBuilder builder, int numElems)
        {
            builder.StartVector(4, numElems, 4);
        }

        public static Offset<ActivityExchangeListDocRefData> EndActivityExchangeListDocRefData(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<ActivityExchangeListDocRefData>(o);
        }

        /// <summary>
        /// Writes the root offset that GetRootAsActivityExchangeListDocRefData later reads from the
        /// start of the buffer.
        /// </summary>
        public static void FinishActivityExchangeListDocRefDataBuffer(FlatBufferBuilder builder, Offset<ActivityExchangeListDocRefData> offset)
        {
            builder.Finish(offset.Value);
        }
    }

    /// <summary>
    /// A static facade over the loaded buffer; its single instance lets CLRefDataModule reach Init.
    /// </summary>
    public class ActivityExchangeListDocTable : IRefData
    {
        /// <summary>
        /// Holds a default struct until LoadData assigns it; a null ByteBuffer here means nothing
        /// has been loaded.
        /// </summary>
        private static ActivityExchangeListDocRefData _m_RefData;
        private static ActivityExchangeListDoc _m_FakeData;
        private static bool isLoaded = false;

        public static bool IsLoaded
        {
            get { return ActivityExchangeListDocTable.isLoaded; }
        }

        /// <summary>
        /// 注意！！！这里的DataDic是Key是Id列自己定义排序id
        /// </summary>
        private static Dictionary<int, ActivityExchangeListDoc> _DataDic = new Dictionary<int, ActivityExchangeListDoc>();

        /// <summary>
        /// 数据是否包含Key值
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static bool ContainsKey(int _key)
        {
            // Returns false before a load. After a load it reports only the Ids kept in the
            // dictionary, so a duplicated Id counts once.
            if (ActivityExchangeListDocTable._m_RefData.ByteBuffer == null)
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
        public static ActivityExchangeListDoc ActivityExchangeListDocsByKey(int _key)
        {
            if (ActivityExchangeListDocTable._m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                {
                    return _DataDic[_key];
                }
            }
            // For an unloaded table or an unknown Id, logs an error and returns the first record;
            // it never returns null.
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
                if (ActivityExchangeListDocTable._m_RefData.ByteBuffer != null)
                {
                    length = ActivityExchangeListDocTable._m_RefData.ActivityExchangeListDocsLength;
                }
                return length;
            }
        }

        /// <summary>
        /// 获取配置数据
        /// </summary>
        /// <param name="_index">下标</param>
        /// <returns></returns>
        public static ActivityExchangeListDoc ActivityExchangeListDocs(int _index)
        {
            if (ActivityExchangeListDocTable._m_RefData.ByteBuffer != null)
            {
                // Stops reads past the end of the vector: with 4 records, index 4 logs an error
                // and returns the first record.
                if (_index < ActivityExchangeListDocTable._m_RefData.ActivityExchangeListDocsLength)
                {
                    ActivityExchangeListDoc? tmpSLGGame_RefData = ActivityExchangeListDocTable._m_RefData.ActivityExchangeListDocs(_index);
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
        private static ActivityExchangeListDoc FakeData()
        {
            // Caches the first record on first use; a default struct has a null ByteBuffer, which
            // marks the cache as empty.
            if (ActivityExchangeListDocTable._m_FakeData.ByteBuffer != null)
                return ActivityExchangeListDocTable._m_FakeData;
            ActivityExchangeListDoc? tmpSLGGame_RefData = ActivityExchangeListDocTable._m_RefData.ActivityExchangeListDocs(0);
            ActivityExchangeListDocTable._m_FakeData = tmpSLGGame_RefData.Value;
            return tmpSLGGame_RefData.Value;
        }

        private static string dataFile = "ActivityExchangeListDoc.bytes";

        private static ActivityExchangeListDocTable _m_instace;
        /// <summary>
        /// Runs before the first scene loads and registers the table, so that CLRefDataModule can
        /// start loading through Init.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            ActivityExchangeListDocTable._m_instace = new ActivityExchangeListDocTable();
            CLRefDataModule.AddRefData(ActivityExchangeListDocTable._m_instace);
        }

        private static void LoadData()
        {
            // A null array leaves the table unloaded, with isLoaded false.
            byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (data != null)
            {
                ByteBuffer bb = new ByteBuffer(data);
                ActivityExchangeListDocTable._m_RefData = ActivityExchangeListDocRefData.GetRootAsActivityExchangeListDocRefData(bb);

                int count = ActivityExchangeListDocTable.Count;
                for (int i = 0; i < count; i++)
                {
                    ActivityExchangeListDoc table = ActivityExchangeListDocTable.ActivityExchangeListDocs(i);
                    // Keeps the first record for each Id. Later duplicates are logged and can be
                    // reached only by index, so Count can be larger than the number of distinct
                    // keys.
                    if (_DataDic.ContainsKey(table.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", table.Id);
                        continue;
                    }
                    _DataDic.Add(table.Id, table);
                }
                // Set only after the dictionary is filled, so IsLoaded being true means key
                // lookups are ready.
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
