/*
 * Loads the EquipChip.bytes FlatBuffers table and keeps its records in static lookups keyed by
 * record Id. EquipChipRefData is the root view: it reads one vector of EquipChip tables in place
 * from the byte buffer, and its builder helpers write that same layout. EquipChipTable adds one
 * instance to CLRefDataModule before the first scene loads. Init, through LoadData, reads the
 * bytes, roots the buffer and copies each record with a new Id into _DataDic. Key and index
 * lookups that miss log an error and return the first record instead.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
    public struct EquipChipRefData : FlatBuffers.IFlatbufferObject
    {
        private FlatBuffers.Table __p;
        public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }

        public static EquipChipRefData GetRootAsEquipChipRefData(FlatBuffers.ByteBuffer _bb)
        {
            return GetRootAsEquipChipRefData(_bb, new EquipChipRefData());
        }

        public static EquipChipRefData GetRootAsEquipChipRefData(FlatBuffers.ByteBuffer _bb, EquipChipRefData obj)
        {
            // The 4 bytes at Position hold the root table's offset relative to Position. The table
            // therefore starts at Position plus that value.
            return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb));
        }

        public void __init(int _i, FlatBuffers.ByteBuffer _bb)
        {
            __p.bb_pos = _i;
            __p.bb = _bb;
        }

        /// <summary>
        /// Re-points the view at a new table position and returns a copy of the struct. Vector
        /// accessors hand out their elements this way.
        /// </summary>
        public EquipChipRefData __assign(int _i, FlatBuffers.ByteBuffer _bb)
        {
            __init(_i, _bb);
            return this;
        }

        public SLGGame.RefData.EquipChip? EquipChips(int j)
        {
            // Slot 4 is field 0. The vector holds 4-byte offsets to tables, so element j is found
            // by following the offset at vector start + j*4. Returns null when the field is
            // absent, and callers must keep j below EquipChipsLength.
            int o = __p.__offset(4); return o != 0 ? (SLGGame.RefData.EquipChip?)(new SLGGame.RefData.EquipChip()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null;
        }

        public int EquipChipsLength
        {
            get
            {
                int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0;
            }
        }

        public SLGGame.RefData.EquipChip? EquipChipsByKey(int key)
        {
            // Passes the vector's start to EquipChip.__lookup_by_key. Returns null when the vector
            // field was never written.
            int o = __p.__offset(4); return o != 0 ? SLGGame.RefData.EquipChip.__lookup_by_key(__p.__vector(o), key, __p.bb) : null;
        }

        public static FlatBuffers.Offset<SLGGame.RefData.EquipChipRefData> CreateEquipChipRefData(FlatBuffers.FlatBufferBuilder builder,
            FlatBuffers.VectorOffset EquipChipsOffset = default(FlatBuffers.VectorOffset))
        {
            builder.StartObject(1);
            EquipChipRefData.AddEquipChips(builder, EquipChipsOffset);
            return EquipChipRefData.EndEquipChipRefData(builder);
        }

        public static void StartEquipChipRefData(FlatBuffers.FlatBufferBuilder builder)
        { builder.StartObject(1); }

        /// <summary>
        /// 0 is the default here, so a default VectorOffset is left out of the table and later
        /// reads as an absent vector.
        /// </summary>
        public static void AddEquipChips(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset EquipChipsOffset)
        { builder.AddOffset(0, EquipChipsOffset.Value, 0); }

        public static FlatBuffers.VectorOffset CreateEquipChipsVector(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.EquipChip>[] data)
        {
            // The builder fills the buffer back to front, so offsets are pushed from last to first
            // and data[0] ends up at index 0. Each element is 4 bytes, aligned to 4.
            builder.StartVector(4, data.Length, 4);
            for (int i = data.Length - 1; i >= 0; i--)
                builder.AddOffset(data[i].Value);
            return builder.EndVector();
        }

        public static void StartEquipChipsVector(FlatBuffers.FlatBufferBuilder builder, int numElems)
        {
            // After this call the caller pushes numElems offsets in reverse order and closes the
            // vector with builder.EndVector.
            builder.StartVector(4, numElems, 4);
        }

        public static FlatBuffers.Offset<SLGGame.RefData.EquipChipRefData> EndEquipChipRefData(FlatBuffers.FlatBufferBuilder builder)
        {
            int o = builder.EndObject();
            return new FlatBuffers.Offset<SLGGame.RefData.EquipChipRefData>(o);
        }

        /// <summary>
        /// Writes the root offset that GetRootAsEquipChipRefData later reads from the start of the
        /// buffer.
        /// </summary>
        public static void FinishEquipChipRefDataBuffer(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<SLGGame.RefData.EquipChipRefData> offset)
        { builder.Finish(offset.Value); }
    }

    public class EquipChipTable : IRefData
    {
        /// <summary>
        /// Stays at its default until LoadData assigns it, so its ByteBuffer is null before then.
        /// ContainsKey, EquipChipsByKey, Count and EquipChips use that null as the not-loaded test.
        /// </summary>
        private static SLGGame.RefData.EquipChipRefData _m_RefData;
        private static SLGGame.RefData.EquipChip _m_FakeData;
        private static bool isLoaded = false;
        public static bool IsLoaded { get { return isLoaded; } }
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
        /// Answers from _DataDic, not from the buffer. A repeated Id therefore resolves to the
        /// first record loaded with it. A miss, or a call before loading, logs an error and returns
        /// FakeData.
        /// </summary>
        public static SLGGame.RefData.EquipChip EquipChipsByKey(int _key)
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
                    result=_m_RefData.EquipChipsLength;
                }
                return result;
            }
        }

        public static SLGGame.RefData.EquipChip EquipChips(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                // Only the upper bound is tested, so callers must pass a non-negative index. With
                // 3 records, index 3 logs an error and returns the fallback.
                if (_index < _m_RefData.EquipChipsLength)
                {
                    var result = _m_RefData.EquipChips(_index);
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
        /// Caches record 0 on the first miss, and later misses return that cache. Requires a loaded
        /// table with at least one record.
        /// </summary>
        private static SLGGame.RefData.EquipChip FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            var result = _m_RefData.EquipChips(0);
           _m_FakeData = result.Value;
            return result.Value;
        }

        private static string dataFile = "EquipChip.bytes";
        private static EquipChipTable _m_instace;
        private static Dictionary<int, SLGGame.RefData.EquipChip> _DataDic = new Dictionary<int, SLGGame.RefData.EquipChip>();

        /// <summary>
        /// Unity calls this before the first scene loads. It only registers the instance; no data
        /// is read until Init runs.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new EquipChipTable();
            CLRefDataModule.AddRefData(_m_instace);
        }
        private static void LoadData()
        {
            // A null result leaves _m_RefData unset and IsLoaded false.
            byte[] refDataBytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (refDataBytes != null)
            {
                FlatBuffers.ByteBuffer buffer = new FlatBuffers.ByteBuffer(refDataBytes);
                _m_RefData = SLGGame.RefData.EquipChipRefData.GetRootAsEquipChipRefData(buffer);
                // Count is read after _m_RefData is assigned, so it is the vector length of the
                // new buffer.
                var _c = Count;
                for (int i = 0; i < _c; i++)
                {
                    var item = SLGGame.RefData.EquipChipTable.EquipChips(i);
                    // The first record with each Id wins, and later duplicates are logged and
                    // skipped. _DataDic is never cleared, so a second load keeps the earlier
                    // entries and logs every Id it meets again.
                    if (_DataDic.ContainsKey(item.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", item.Id);
                        continue;
                    }

                    _DataDic.Add(item.Id, item);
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
