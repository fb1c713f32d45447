/*
 * Defines the speed-up reference data and its loader. SpeedUp is a FlatBuffers table with an Id, a
 * type, a time value and a string Mark. It has builder helpers to write it and a binary search
 * over a vector sorted by Id. SpeedUpRefData is the root table holding that vector. SpeedUpTable
 * registers itself with CLRefDataModule before the first scene loads; its Init reads SpeedUp.bytes
 * and copies each entry into an Id-keyed dictionary behind ContainsKey and SpeedUpsByKey. Lookups
 * that miss log an error and return the fallback from FakeData.
 */
using System;
using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;

namespace SLGGame.RefData
{
    public struct SpeedUp : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static SpeedUp GetRootAsSpeedUp(ByteBuffer _bb) { return GetRootAsSpeedUp(_bb, new SpeedUp()); }
        public static SpeedUp GetRootAsSpeedUp(ByteBuffer _bb, SpeedUp obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public SpeedUp __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Vtable slot 4 is field 0; when the field was not written, the getter returns 0.
        /// </summary>
        public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        /// <summary>
        /// Stored as one signed byte; an absent field reads as EnumSpeedUpType.None.
        /// </summary>
        public EnumSpeedUpType SpeedUpType { get { int o = __p.__offset(6); return o != 0 ? (EnumSpeedUpType)__p.bb.GetSbyte(o + __p.bb_pos) : EnumSpeedUpType.None; } }
        public int Time { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
        /// <summary>
        /// Returns null when the field is absent; GetMarkBytes gives the raw string bytes without
        /// building a string.
        /// </summary>
        public string Mark { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
        public ArraySegment<byte>? GetMarkBytes() { return __p.__vector_as_arraysegment(10); }

        public static Offset<SpeedUp> CreateSpeedUp(FlatBufferBuilder builder,
            int id = 0,
            EnumSpeedUpType speedUpType = EnumSpeedUpType.None,
            int time = 0,
            StringOffset markOffset = default(StringOffset))
        {
            // The 4-byte values and offsets are added first and the one-byte type last, which
            // keeps alignment padding small; the field ids, not the call order, decide the vtable
            // slots. markOffset must come from a string created before this call, since the
            // builder cannot start a string while a table is open.
            builder.StartObject(4);
            AddMark(builder, markOffset);
            AddTime(builder, time);
            AddId(builder, id);
            AddSpeedUpType(builder, speedUpType);
            return EndSpeedUp(builder);
        }

        public static void StartSpeedUp(FlatBufferBuilder builder) { builder.StartObject(4); }
        /// <summary>
        /// Field id n maps to vtable slot 4 + 2n, so id 0 is read by Id at slot 4, and AddTime's id
        /// 2 is read by Time at slot 8. A value equal to the default 0 is not written unless the
        /// builder forces defaults.
        /// </summary>
        public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
        public static void AddSpeedUpType(FlatBufferBuilder builder, EnumSpeedUpType speedUpType) { builder.AddSbyte(1, (sbyte)speedUpType, 0); }
        public static void AddTime(FlatBufferBuilder builder, int time) { builder.AddInt(2, time, 0); }
        public static void AddMark(FlatBufferBuilder builder, StringOffset markOffset) { builder.AddOffset(3, markOffset.Value, 0); }
        public static Offset<SpeedUp> EndSpeedUp(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<SpeedUp>(o);
        }
        public static VectorOffset CreateSortedVectorOfSpeedUp(FlatBufferBuilder builder, Offset<SpeedUp>[] offsets)
        {
            // Orders the table offsets by each table's Id, ascending. Builder offsets are counted
            // from the buffer end, which is the form the static Table.__offset expects.
            // __lookup_by_key relies on this order.
            Array.Sort(offsets, (Offset<SpeedUp> o1, Offset<SpeedUp> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
            return builder.CreateVectorOfTables(offsets);
        }

        public static SpeedUp? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb)
        {
            // The vector's element count sits in the 4 bytes just before vectorLocation; span is
            // the number of candidates left, beginning at start.
            int span = bb.GetInt(vectorLocation - 4);
            int start = 0;
            while (span != 0)
            {
                int middle = span / 2;
                int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
                // Table.__offset takes a position counted from the buffer end, so bb.Length -
                // tableOffset converts the absolute table position before its Id is read and
                // compared.
                int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
                if (comp > 0)
                {
                    span = middle;
                }
                else if (comp < 0)
                {
                    // Skips past the probed element. For example, with Ids 2,4,6,8,10 and key 8,
                    // the probe at index 2 reads 6, so start becomes 3 and span 2. The probe at
                    // index 4 reads 10, so span becomes 1, and the probe at index 3 then matches.
                    middle++;
                    start += middle;
                    span -= middle;
                }
                else
                {
                    return new SpeedUp().__assign(tableOffset, bb);
                }
            }
            // Reached when span shrinks to 0 with no match, and at once for an empty vector.
            return null;
        }
    }

    public struct SpeedUpRefData : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static SpeedUpRefData GetRootAsSpeedUpRefData(ByteBuffer _bb) { return GetRootAsSpeedUpRefData(_bb, new SpeedUpRefData()); }
        public static SpeedUpRefData GetRootAsSpeedUpRefData(ByteBuffer _bb, SpeedUpRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public SpeedUpRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Elements are 4-byte offsets to SpeedUp tables, followed with __indirect; returns null if
        /// the vector field is absent, and j is used as given.
        /// </summary>
        public SpeedUp? SpeedUps(int j) { int o = __p.__offset(4); return o != 0 ? (SpeedUp?)(new SpeedUp()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
        public int SpeedUpsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// Finds keys only when the vector was written with CreateSortedVectorOfSpeedUp.
        /// </summary>
        public SpeedUp? SpeedUpsByKey(int key) { int o = __p.__offset(4); return o != 0 ? SpeedUp.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

        public static Offset<SpeedUpRefData> CreateSpeedUpRefData(FlatBufferBuilder builder,
            VectorOffset SpeedUpsOffset = default(VectorOffset))
        {
            builder.StartObject(1);
            AddSpeedUps(builder, SpeedUpsOffset);
            return EndSpeedUpRefData(builder);
        }

        public static void StartSpeedUpRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
        public static void AddSpeedUps(FlatBufferBuilder builder, VectorOffset SpeedUpsOffset) { builder.AddOffset(0, SpeedUpsOffset.Value, 0); }
        /// <summary>
        /// Adds from last to first because the builder grows backwards, so the vector reads in
        /// array order.
        /// </summary>
        public static VectorOffset CreateSpeedUpsVector(FlatBufferBuilder builder, Offset<SpeedUp>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
        public static void StartSpeedUpsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
        public static Offset<SpeedUpRefData> EndSpeedUpRefData(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<SpeedUpRefData>(o);
        }

        /// <summary>
        /// Writes the root offset that GetRootAsSpeedUpRefData later reads from the start of the
        /// buffer.
        /// </summary>
        public static void FinishSpeedUpRefDataBuffer(FlatBufferBuilder builder, Offset<SpeedUpRefData> offset) { builder.Finish(offset.Value); }
    }

    public class SpeedUpTable : IRefData
    {
        private static string dataFile = "SpeedUp.bytes";
        private static SpeedUpRefData _m_RefData;
        /// <summary>
        /// Set by FakeData on first use and reused for every later miss.
        /// </summary>
        private static SpeedUp _m_FakeData;
        /// <summary>
        /// Filled by LoadData; SpeedUpsByKey and ContainsKey use it instead of the in-buffer binary
        /// search.
        /// </summary>
        private static Dictionary<int, SpeedUp> _DataDic = new Dictionary<int, SpeedUp>();
        private static bool isLoaded;
        public static bool IsLoaded => isLoaded;

        public SpeedUpTable()
        {
        }

        /// <summary>
        /// 是否有key 为 _key 的配置表
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static bool ContainsKey(int _key)
        {
            // ByteBuffer is null on the default struct, so this means no data has been loaded.
            if (_m_RefData.ByteBuffer == null)
                return false;
      
            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// 通过 _key 获取对应的 SpeedUpRefData 指
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static SpeedUp SpeedUpsByKey(int _key)
        {
            if(_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];
            }
            // The error is logged on each miss, and the caller gets the fallback entry rather than
            // null.
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

        /// <summary>
        /// 配置表的数据数量
        /// </summary>
        public static int Count
        {
            get
            {
                int ret = 0;
                // Zero until LoadData has set the root.
                if (_m_RefData.ByteBuffer != null)
                    ret = _m_RefData.SpeedUpsLength;
                return ret;
            }
        }

        /// <summary>
        /// 通过下标 _index 获取对应的 SpeedUpRefData 指
        /// </summary>
        /// <param name="_index"> 下标 </param>
        /// <returns></returns>
        public static SpeedUp SpeedUps(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                // An index at or past the length, for example 4 with 4 entries, goes to the error
                // log and fallback.
                if (_index < _m_RefData.SpeedUpsLength)
                {
                    SpeedUp? result = _m_RefData.SpeedUps(_index);
                    if (result != null)
                        return (SpeedUp)result;
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }
    
        private static SpeedUp FakeData()
        {
            // A non-null ByteBuffer marks the cache as filled.
            if (_m_FakeData.ByteBuffer != null)
                return _m_FakeData;
            // Uses the first entry of the loaded vector as the fallback.
            SpeedUp? result = _m_RefData.SpeedUps(0);
            _m_FakeData = (SpeedUp)result;
            return (SpeedUp)result;;
        }
        

        #region 注册表的加载和读取

        static SpeedUpTable _m_instace;

        [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new SpeedUpTable();
            // This only registers the table; the data is loaded when Init runs.
            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            // Reads SpeedUp.bytes through CLRefDataModule; on null nothing changes and IsLoaded
            // stays false.
            byte[] buffer = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (buffer != null)
            {
                ByteBuffer bytes = new ByteBuffer(buffer);
                _m_RefData = SpeedUpRefData.GetRootAsSpeedUpRefData(bytes);
                // SpeedUps(i) goes through the index-checked accessor, which has a loaded buffer
                // at this point.
                for (int i = 0, listCount = Count; i < listCount; i++)
                {
                    SpeedUp data = SpeedUps(i);
                    // For duplicate Ids the first entry stays and the rest are logged. A repeated
                    // Init finds every Id already present, because the dictionary is not cleared.
                    if(_DataDic.ContainsKey(data.Id))
                        Debug.LogFormat("{0} Key重复!", data.Id);
                    else
                        _DataDic.Add(data.Id, data);
                }
                // IsLoaded turns true only once indexing finishes.
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }

        #endregion
    }
}
