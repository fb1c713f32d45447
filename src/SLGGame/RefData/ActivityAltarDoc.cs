/*
 * FlatBuffers accessors and builders for an activity altar config table, plus a static table class
 * that loads the serialized bytes and indexes them. Readers never copy rows: each struct holds
 * only a ByteBuffer and a position, and every getter reads bytes on demand through the vtable,
 * returning a default when a field is absent. Writers follow the FlatBuffers order: create strings
 * and vectors first, then Start, the Add calls and End for a table, and Finish on the root.
 * ActivityAltarDocTable keeps the loaded root and an Id-keyed dictionary in static fields. Its
 * Init calls LoadData, which fills that dictionary. Its lookups fall back to the first row when a
 * key or index is missing.
 */
using System.Collections.Generic;
using UnityEngine;
using SLGGame.RefData;
using System;
using FlatBuffers;


namespace SLGGame.RefData
{
    /// <summary>
    /// Fixed-size 8-byte struct read inline from its parent's buffer, with Point at byte 0 and Id
    /// at byte 4.
    /// </summary>
    public struct StructPointRewardList : IFlatbufferObject
    {
        private Struct __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        /// <summary>
        /// Stores only the position and buffer reference, so the getters read from _bb each time
        /// they are called.
        /// </summary>
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public StructPointRewardList __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        public int Point { get { return __p.bb.GetInt(__p.bb_pos + 0); } }
        public int Id { get { return __p.bb.GetInt(__p.bb_pos + 4); } }

        public static Offset<StructPointRewardList> CreateStructPointRewardList(FlatBufferBuilder builder, int Point, int Id)
        {
            // Prep aligns to 4 and reserves 8 bytes. Because the builder writes back to front, Id
            // is put first so Point ends at byte 0 and Id at byte 4, which is where the getters
            // read them.
            builder.Prep(4, 8);
            builder.PutInt(Id);
            builder.PutInt(Point);
            return new Offset<StructPointRewardList>(builder.Offset);
        }
    }
}
namespace SLGGame.RefData
{
    public struct StructMonsterPoint : IFlatbufferObject
    {
        private Struct __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public StructMonsterPoint __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        public int MonId { get { return __p.bb.GetInt(__p.bb_pos + 0); } }
        public int Point { get { return __p.bb.GetInt(__p.bb_pos + 4); } }

        public static Offset<StructMonsterPoint> CreateStructMonsterPoint(FlatBufferBuilder builder, int MonId, int Point)
        {
            // Point is put before MonId so that, once the builder has written back to front, MonId
            // lands at byte 0 and Point at byte 4.
            builder.Prep(4, 8);
            builder.PutInt(Point);
            builder.PutInt(MonId);
            return new Offset<StructMonsterPoint>(builder.Offset);
        }
    }
    /// <summary>
    /// Row table: vtable slots 4, 6, 8 … 28 map to field indices 0 to 12 in the Add methods, as
    /// (slot - 4) / 2.
    /// </summary>
    public struct ActivityAltarDoc : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static ActivityAltarDoc GetRootAsActivityAltarDoc(ByteBuffer _bb) { return GetRootAsActivityAltarDoc(_bb, new ActivityAltarDoc()); }
        /// <summary>
        /// The root position is the uoffset stored at the buffer's current Position plus that
        /// Position. For example, Position 0 holding 12 puts the root table at byte 12.
        /// </summary>
        public static ActivityAltarDoc GetRootAsActivityAltarDoc(ByteBuffer _bb, ActivityAltarDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public ActivityAltarDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// An absent field reads as 0, so a stored 0 and a missing Id look the same to callers.
        /// </summary>
        public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public int ActivityId { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        /// <summary>
        /// Stored as one signed byte and cast to the enum, with None as the default when the field
        /// is absent.
        /// </summary>
        public EnumActivityType Type { get { int o = __p.__offset(8); return o != 0 ? (EnumActivityType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumActivityType.None; } }
        /// <summary>
        /// Element j lies at the vector start plus j*4. Callers keep j within 0..RewardIdLength-1.
        /// </summary>
        public int RewardId(int j) { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
        public int RewardIdLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// Raw bytes of the whole vector, or null when the field is absent.
        /// </summary>
        public ArraySegment<byte>? GetRewardIdBytes() { return __p.__vector_as_arraysegment(10); }
        public string Name { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
        public ArraySegment<byte>? GetNameBytes() { return __p.__vector_as_arraysegment(12); }
        /// <summary>
        /// Icon elements are 8-byte inline structs, hence j*8. The result is null only when the
        /// whole vector is absent, not when an index is out of range.
        /// </summary>
        public StructCommonResource? Icon(int j) { int o = __p.__offset(14); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int IconLength { get { int o = __p.__offset(14); return o != 0 ? __p.__vector_len(o) : 0; } }
        public StructCommonResource? Background(int j) { int o = __p.__offset(16); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
        public int BackgroundLength { get { int o = __p.__offset(16); return o != 0 ? __p.__vector_len(o) : 0; } }
        public string Tips { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
        public ArraySegment<byte>? GetTipsBytes() { return __p.__vector_as_arraysegment(18); }
        public string Explain { get { int o = __p.__offset(20); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
        public ArraySegment<byte>? GetExplainBytes() { return __p.__vector_as_arraysegment(20); }
        public int AltarId { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public int DisplayHeroId { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        public EnumActivityAltarType AltarType { get { int o = __p.__offset(26); return o != 0 ? (EnumActivityAltarType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumActivityAltarType.None; } }
        public int PayLaterAltarId { get { int o = __p.__offset(28); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }

        public static Offset<ActivityAltarDoc> CreateActivityAltarDoc(FlatBufferBuilder builder,
            int id = 0,
            int activityId = 0,
            EnumActivityType type = EnumActivityType.None,
            VectorOffset rewardIdOffset = default(VectorOffset),
            StringOffset nameOffset = default(StringOffset),
            VectorOffset iconOffset = default(VectorOffset),
            VectorOffset BackgroundOffset = default(VectorOffset),
            StringOffset tipsOffset = default(StringOffset),
            StringOffset explainOffset = default(StringOffset),
            int AltarId = 0,
            int displayHeroId = 0,
            EnumActivityAltarType altarType = EnumActivityAltarType.None,
            int payLaterAltarId = 0)
        {
            // Offsets passed in must already exist, because nested objects can't be built while
            // this table is open. The four-byte fields are added before the two one-byte enums to
            // keep alignment padding small. Each value's vtable slot, not this order, decides
            // where it is read back.
            builder.StartObject(13);
            ActivityAltarDoc.AddPayLaterAltarId(builder, payLaterAltarId);
            ActivityAltarDoc.AddDisplayHeroId(builder, displayHeroId);
            ActivityAltarDoc.AddAltarId(builder, AltarId);
            ActivityAltarDoc.AddExplain(builder, explainOffset);
            ActivityAltarDoc.AddTips(builder, tipsOffset);
            ActivityAltarDoc.AddBackground(builder, BackgroundOffset);
            ActivityAltarDoc.AddIcon(builder, iconOffset);
            ActivityAltarDoc.AddName(builder, nameOffset);
            ActivityAltarDoc.AddRewardId(builder, rewardIdOffset);
            ActivityAltarDoc.AddActivityId(builder, activityId);
            ActivityAltarDoc.AddId(builder, id);
            ActivityAltarDoc.AddAltarType(builder, altarType);
            ActivityAltarDoc.AddType(builder, type);
            return ActivityAltarDoc.EndActivityAltarDoc(builder);
        }

        public static void StartActivityAltarDoc(FlatBufferBuilder builder) { builder.StartObject(13); }
        /// <summary>
        /// AddInt skips writing a value equal to the default 0 unless the builder forces defaults,
        /// so an Id of 0 leaves the field absent.
        /// </summary>
        public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
        public static void AddActivityId(FlatBufferBuilder builder, int activityId) { builder.AddInt(1, activityId, 0); }
        public static void AddType(FlatBufferBuilder builder, EnumActivityType type) { builder.AddSbyte(2, (sbyte)type, 0); }
        public static void AddRewardId(FlatBufferBuilder builder, VectorOffset rewardIdOffset) { builder.AddOffset(3, rewardIdOffset.Value, 0); }
        /// <summary>
        /// Elements are pushed in reverse because the builder grows downward, so data[0] ends up
        /// first in the finished vector.
        /// </summary>
        public static VectorOffset CreateRewardIdVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
        /// <summary>
        /// The caller then adds numElems ints in reverse order and closes the vector with
        /// builder.EndVector.
        /// </summary>
        public static void StartRewardIdVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
        public static void AddName(FlatBufferBuilder builder, StringOffset nameOffset) { builder.AddOffset(4, nameOffset.Value, 0); }
        public static void AddIcon(FlatBufferBuilder builder, VectorOffset iconOffset) { builder.AddOffset(5, iconOffset.Value, 0); }
        /// <summary>
        /// Opens a vector of 8-byte, 4-aligned StructCommonResource elements. The caller writes
        /// them in reverse order before calling EndVector.
        /// </summary>
        public static void StartIconVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
        public static void AddBackground(FlatBufferBuilder builder, VectorOffset BackgroundOffset) { builder.AddOffset(6, BackgroundOffset.Value, 0); }
        public static void StartBackgroundVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
        public static void AddTips(FlatBufferBuilder builder, StringOffset tipsOffset) { builder.AddOffset(7, tipsOffset.Value, 0); }
        public static void AddExplain(FlatBufferBuilder builder, StringOffset explainOffset) { builder.AddOffset(8, explainOffset.Value, 0); }
        public static void AddAltarId(FlatBufferBuilder builder, int AltarId) { builder.AddInt(9, AltarId, 0); }
        public static void AddDisplayHeroId(FlatBufferBuilder builder, int displayHeroId) { builder.AddInt(10, displayHeroId, 0); }
        public static void AddAltarType(FlatBufferBuilder builder, EnumActivityAltarType altarType) { builder.AddSbyte(11, (sbyte)altarType, 0); }
        public static void AddPayLaterAltarId(FlatBufferBuilder builder, int payLaterAltarId) { builder.AddInt(12, payLaterAltarId, 0); }
        /// <summary>
        /// EndObject writes or reuses the vtable and returns the table's offset for use in a parent
        /// vector or Finish.
        /// </summary>
        public static Offset<ActivityAltarDoc> EndActivityAltarDoc(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<ActivityAltarDoc>(o);
        }
        public static VectorOffset CreateSortedVectorOfActivityAltarDoc(FlatBufferBuilder builder, Offset<ActivityAltarDoc>[] offsets)
        {
            // Orders the built tables by their Id, read back from the builder's buffer.
            // Table.__offset(4, ...) locates field 0 of each table. The sorting is needed because
            // __lookup_by_key binary-searches by Id.
            Array.Sort(offsets, (Offset<ActivityAltarDoc> o1, Offset<ActivityAltarDoc> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
            return builder.CreateVectorOfTables(offsets);
        }

        /// <summary>
        /// Binary search over a vector of table offsets sorted by Id. The element count is read
        /// from the 4 bytes before vectorLocation. span is the number of candidates left and start
        /// is the first of them. Example: with span 5 and start 0, element 2 is checked; if its Id
        /// is below key, middle becomes 3, start 3 and span 2, and element 4 is checked next.
        /// Returns null once span reaches 0.
        /// </summary>
        public static ActivityAltarDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb)
        {
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0)
            {
                int middle = span / 2;
                int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                // bb.Length - tableOffset turns the absolute table position into the end-relative
                // form that the static Table.__offset expects.
                int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
                if (comp > 0)
                {
                    span = middle;
                }
                else if (comp < 0)
                {
                    middle++;
                    start += middle;
                    span -= middle;
                }
                else
                {
                    return new ActivityAltarDoc().__assign(tableOffset, bb);
                }
            }
            return null;
        }
    }
    /// <summary>
    /// Root table holding a single field: a vector of offsets to ActivityAltarDoc rows.
    /// </summary>
    public struct ActivityAltarDocRefData : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static ActivityAltarDocRefData GetRootAsActivityAltarDocRefData(ByteBuffer _bb) { return GetRootAsActivityAltarDocRefData(_bb, new ActivityAltarDocRefData()); }
        public static ActivityAltarDocRefData GetRootAsActivityAltarDocRefData(ByteBuffer _bb, ActivityAltarDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public ActivityAltarDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// The vector stores 4-byte relative offsets, so __indirect follows the one at vector + j*4
        /// to reach row j.
        /// </summary>
        public ActivityAltarDoc? ActivityAltarDocs(int j) { int o = __p.__offset(4); return o != 0 ? (ActivityAltarDoc?)(new ActivityAltarDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
        public int ActivityAltarDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// Gives correct answers only if the vector was written sorted by Id, as
        /// CreateSortedVectorOfActivityAltarDoc does.
        /// </summary>
        public ActivityAltarDoc? ActivityAltarDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? ActivityAltarDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

        public static Offset<ActivityAltarDocRefData> CreateActivityAltarDocRefData(FlatBufferBuilder builder,
            VectorOffset ActivityAltarDocsOffset = default(VectorOffset))
        {
            builder.StartObject(1);
            ActivityAltarDocRefData.AddActivityAltarDocs(builder, ActivityAltarDocsOffset);
            return ActivityAltarDocRefData.EndActivityAltarDocRefData(builder);
        }

        public static void StartActivityAltarDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
        public static void AddActivityAltarDocs(FlatBufferBuilder builder, VectorOffset ActivityAltarDocsOffset) { builder.AddOffset(0, ActivityAltarDocsOffset.Value, 0); }
        /// <summary>
        /// Keeps the input order. Use the sorted variant instead when ActivityAltarDocsByKey will
        /// be called on the result.
        /// </summary>
        public static VectorOffset CreateActivityAltarDocsVector(FlatBufferBuilder builder, Offset<ActivityAltarDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
        public static void StartActivityAltarDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
        public static Offset<ActivityAltarDocRefData> EndActivityAltarDocRefData(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<ActivityAltarDocRefData>(o);
        }
        /// <summary>
        /// Writes the root offset, which GetRootAsActivityAltarDocRefData reads at the buffer's
        /// Position.
        /// </summary>
        public static void FinishActivityAltarDocRefDataBuffer(FlatBufferBuilder builder, Offset<ActivityAltarDocRefData> offset) { builder.Finish(offset.Value); }
    }
    public class ActivityAltarDocTable : IRefData
    {
        static string dataFile = "ActivityAltarDoc.bytes";
        public static bool IsLoaded { get { return isLoaded; } }
        static ActivityAltarDocRefData _m_RefData;
        /// <summary>
        /// Cached fallback row, filled from row 0 the first time FakeData runs.
        /// </summary>
        static ActivityAltarDoc _m_FakeData;
        /// <summary>
        /// Maps Id to row and is filled by LoadData. With duplicate Ids, only the first row is
        /// kept.
        /// </summary>
        static Dictionary<int, ActivityAltarDoc> _DataDic = new Dictionary<int, ActivityAltarDoc>();
        static bool isLoaded = false;

        /// <summary>
        /// 判断是否存在key
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static bool ContainsKey(int _key)
        {
            // A default struct with a null ByteBuffer means no data has been loaded yet.
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }
            return _DataDic.ContainsKey(_key);
        }
        /// <summary>
        /// 通过key索引数据
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static ActivityAltarDoc ActivityAltarDocsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }
            UnityEngine.Debug.LogErrorFormat(" key = {0} 的数据不存在", new object[] { _key });
            // Logs the error and returns the fallback row, so the caller gets a real row instead
            // of an exception.
            return FakeData();
        }
        /// <summary>
        /// 获取条目数
        /// </summary>
        public static int Count
        {
            get
            {
                int i = 0;
                if (_m_RefData.ByteBuffer != null)
                {
                    i = _m_RefData.ActivityAltarDocsLength;
                }
                return i;
            }
        }
        /// <summary>
        /// 通过下标获取数据
        /// </summary>
        /// <param name="_index"></param>
        /// <returns></returns>
        public static ActivityAltarDoc ActivityAltarDocs(int _index)
        {
            // The index must be below the vector length. Out-of-range requests log and fall
            // through to FakeData.
            if (_m_RefData.ByteBuffer != null && _index < _m_RefData.ActivityAltarDocsLength)
            {
                ActivityAltarDoc? tempData = _m_RefData.ActivityAltarDocs(_index);
                if (tempData != null)
                {
                    return tempData.Value;
                }
            }
            UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", new object[] { _index });
            return FakeData();
        }

        static ActivityAltarDoc FakeData()
        {
            // A non-null ByteBuffer marks the cached row as already set, so row 0 is looked up
            // only once.
            if (_m_FakeData.ByteBuffer != null) return _m_FakeData;
            ActivityAltarDoc? fakeData = _m_RefData.ActivityAltarDocs(0);
            _m_FakeData = fakeData.Value;
            return fakeData.Value;
        }
        static ActivityAltarDocTable _m_instace;
        /// <summary>
        /// Unity calls this automatically before the first scene loads, which registers the table
        /// with CLRefDataModule.
        /// </summary>
        [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ActivityAltarDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }
        static void LoadData()
        {
            // A null result means the bytes weren't found. _m_RefData then stays unloaded and
            // isLoaded stays false.
            byte[] refDataBytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (refDataBytes != null)
            {
                ByteBuffer dataBuffer = new ByteBuffer(refDataBytes);
                _m_RefData = ActivityAltarDocRefData.GetRootAsActivityAltarDocRefData(dataBuffer);
                // Count and ActivityAltarDocs both read _m_RefData, so it must be assigned before
                // this loop.
                int count = Count;
                for (int i = 0; i < count; i++)
                {
                    ActivityAltarDoc configTemp = ActivityAltarDocs(i);
                    // Repeated Ids are logged and skipped, so the first row with a given Id wins.
                    if (_DataDic.ContainsKey(configTemp.Id))
                    {
                        UnityEngine.Debug.LogFormat("{0} Key重复!", new object[] { configTemp.Id });
                    }
                    else
                    {
                        _DataDic.Add(configTemp.Id, configTemp);
                    }
                }
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }
    }
}
