/*
 * Loads the special-gift reference table from a FlatBuffers file and serves its entries by Id or
 * by position. SpecialGiftRefData is the root table, which holds one vector of SpecialGift tables,
 * and SpecialGiftTable holds the static state that reads it. Register runs before the first scene
 * loads and hands an instance to CLRefDataModule. Init then calls LoadData, which fetches the
 * bytes, reads the root and indexes each entry by Id in a dictionary. Until a buffer is loaded,
 * _m_RefData has a null ByteBuffer, and the accessors check that first.
 */
using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;

namespace SLGGame.RefData
{
    public struct SpecialGiftRefData : IFlatbufferObject
    {
        private Table __p;
        public ByteBuffer ByteBuffer { get { return __p.bb; } }
        public static SpecialGiftRefData GetRootAsSpecialGiftRefData(ByteBuffer _bb) { return GetRootAsSpecialGiftRefData(_bb, new SpecialGiftRefData()); }
        /// <summary>
        /// The four bytes at Position hold the root table's offset relative to Position, so adding
        /// Position gives the table's absolute location in the buffer.
        /// </summary>
        public static SpecialGiftRefData GetRootAsSpecialGiftRefData(ByteBuffer _bb, SpecialGiftRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
        public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
        public SpecialGiftRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

        /// <summary>
        /// Vector slot 4 holds 4-byte offsets to tables, and __indirect follows element j's offset
        /// to its SpecialGift table. Returns null when the field is absent from the buffer; j is
        /// used as given.
        /// </summary>
        public SpecialGift? SpecialGifts(int j) { int o = __p.__offset(4); return o != 0 ? (SpecialGift?)(new SpecialGift()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
        public int SpecialGiftsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
        /// <summary>
        /// Passes the vector's location to SpecialGift.__lookup_by_key; returns null when the
        /// vector field is absent.
        /// </summary>
        public SpecialGift? SpecialGiftsByKey(int key) { int o = __p.__offset(4); return o != 0 ? SpecialGift.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

        public static Offset<SpecialGiftRefData> CreateSpecialGiftRefData(FlatBufferBuilder builder,
            VectorOffset SpecialGiftsOffset = default(VectorOffset))
        {
            builder.StartObject(1);
            AddSpecialGifts(builder, SpecialGiftsOffset);
            return EndSpecialGiftRefData(builder);
        }

        public static void StartSpecialGiftRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
        public static void AddSpecialGifts(FlatBufferBuilder builder, VectorOffset SpecialGiftsOffset) { builder.AddOffset(0, SpecialGiftsOffset.Value, 0); }
        /// <summary>
        /// The builder writes back to front, so elements are added from last to first to end up in
        /// array order.
        /// </summary>
        public static VectorOffset CreateSpecialGiftsVector(FlatBufferBuilder builder, Offset<SpecialGift>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
        public static void StartSpecialGiftsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
        public static Offset<SpecialGiftRefData> EndSpecialGiftRefData(FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new Offset<SpecialGiftRefData>(o);
        }

        public static void FinishSpecialGiftRefDataBuffer(FlatBufferBuilder builder, Offset<SpecialGiftRefData> offset) { builder.Finish(offset.Value); }
    }

    public class SpecialGiftTable : IRefData
    {
        private static string dataFile = "SpecialGift.bytes";
        /// <summary>
        /// A default struct whose ByteBuffer stays null until LoadData assigns the root, which is
        /// the loaded check used throughout.
        /// </summary>
        private static SpecialGiftRefData _m_RefData;
        /// <summary>
        /// Cached fallback entry returned for missing keys or out-of-range indexes.
        /// </summary>
        private static SpecialGift _m_FakeData;
        /// <summary>
        /// Id-to-entry index filled by LoadData; key lookups use it rather than searching the
        /// buffer.
        /// </summary>
        private static Dictionary<int, SpecialGift> _DataDic = new Dictionary<int, SpecialGift>();
        private static bool isLoaded;
        public static bool IsLoaded => isLoaded;

        public SpecialGiftTable()
        {
        }

        /// <summary>
        /// 是否有key 为 _key 的配置表
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static bool ContainsKey(int _key)
        {
            // Returns false before any data is loaded, without consulting the dictionary.
            if (_m_RefData.ByteBuffer == null)
                return false;
      
            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// 通过 _key 获取对应的 SpecialGiftRefData 指
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static SpecialGift SpecialGiftsByKey(int _key)
        {
            if(_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];
            }
            // A missing key is logged as an error and answered with the fallback entry instead of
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
                if (_m_RefData.ByteBuffer != null)
                    ret = _m_RefData.SpecialGiftsLength;
                return ret;
            }
        }

        /// <summary>
        /// 通过下标 _index 获取对应的 SpecialGiftRefData 指
        /// </summary>
        /// <param name="_index"> 下标 </param>
        /// <returns></returns>
        public static SpecialGift SpecialGifts(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                // An index at or past the length, for example 3 with 3 entries, falls through to
                // the error log and fallback.
                if (_index < _m_RefData.SpecialGiftsLength)
                {
                    SpecialGift? result = _m_RefData.SpecialGifts(_index);
                    if (result != null)
                        return (SpecialGift)result;
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }
    
        private static SpecialGift FakeData()
        {
            // Once cached, the fallback is reused; the first call takes element 0 of the loaded
            // vector.
            if (_m_FakeData.ByteBuffer != null)
                return _m_FakeData;
            SpecialGift? result = _m_RefData.SpecialGifts(0);
            _m_FakeData = (SpecialGift)result;
            return (SpecialGift)result;;
        }
        

        #region 注册表的加载和读取

        static SpecialGiftTable _m_instace;

        /// <summary>
        /// Unity calls this before the first scene loads, so the table is registered with
        /// CLRefDataModule before scene code runs.
        /// </summary>
        [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new SpecialGiftTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            // A null result leaves the table unloaded: _m_RefData, the dictionary and isLoaded
            // stay as they were.
            byte[] buffer = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (buffer != null)
            {
                ByteBuffer bytes = new ByteBuffer(buffer);
                _m_RefData = SpecialGiftRefData.GetRootAsSpecialGiftRefData(bytes);
                // Count is read after _m_RefData is set, so it reflects the new buffer.
                for (int i = 0, listCount = Count; i < listCount; i++)
                {
                    SpecialGift data = SpecialGifts(i);
                    // When two entries share an Id, the first stays in the dictionary and later
                    // ones are only logged. _DataDic is not cleared here, so on a repeated load
                    // every Id already exists and keeps its earlier entry.
                    if(_DataDic.ContainsKey(data.Id))
                        Debug.LogFormat("{0} Key重复!", data.Id);
                    else
                        _DataDic.Add(data.Id, data);
                }
                // Set only after the dictionary is filled.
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
