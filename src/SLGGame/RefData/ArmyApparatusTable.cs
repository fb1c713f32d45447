/*
 * Loads the ArmyApparatus records from "ArmyApparatus.bytes" and answers lookups by Id or by
 * position. Register gives a new instance to CLRefDataModule before the first scene loads. Init
 * runs LoadData, which parses the root and copies each record into a dictionary keyed by Id. Every
 * lookup first checks that the root has a buffer. A lookup that misses logs an error and returns a
 * fallback record instead of throwing.
 */
using UnityEngine;

namespace SLGGame.RefData
{
    using FlatBuffers;

    public class ArmyApparatusTable : IRefData
    {
        private static string dataFile = "ArmyApparatus.bytes";
        private static ArmyApparatusRefData _m_RefData = new ArmyApparatusRefData();
        private static ArmyApparatus _m_FakeData = new ArmyApparatus();
        private static System.Collections.Generic.Dictionary<int, ArmyApparatus> _DataDic =
            new System.Collections.Generic.Dictionary<int, ArmyApparatus>();
        private static bool isLoaded;
        public static bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }
        public static bool ContainsKey(int _key)
        {
            // The default root struct has no buffer until LoadData assigns one, which is how each
            // member tells an unloaded table apart.
            if (_m_RefData.ByteBuffer == null)
                return false;
            return _DataDic.ContainsKey(_key);
        }
        // find by primary field
        public static ArmyApparatus ArmyApparatussByKey(int _key)
        {
            // Reads the dictionary filled by LoadData rather than searching the buffer, so it does
            // not rely on records being sorted by Id.
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }

            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }
        
        public static int Count
        {
            get { return _m_RefData.ByteBuffer == null ? 0 : _m_RefData.ArmyApparatussLength; }
        }
        // find by index
        public static ArmyApparatus ArmyApparatuss(int _index)
        {
            // Only the upper bound is checked; an index at or beyond the length falls through to
            // the error log and the fallback.
            if (_m_RefData.ByteBuffer != null && _index < _m_RefData.ArmyApparatussLength)
            {
                ArmyApparatus? _TmpStruct = _m_RefData.ArmyApparatuss(_index);
                if (_TmpStruct.HasValue)
                    return _TmpStruct.Value;
            }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        static private ArmyApparatus FakeData()
        {
            // The record at position 0 is fetched once and cached; later misses return the cached
            // struct directly.
            if (_m_FakeData.ByteBuffer != null)
                return _m_FakeData;
            ArmyApparatus? _temp = _m_RefData.ArmyApparatuss(0);
            _m_FakeData = _temp.Value;
            return _temp.Value;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ArmyApparatusTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            byte[] _dataBuffer = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (_dataBuffer != null)
            {
                ByteBuffer _byteBuffer = new ByteBuffer(_dataBuffer);
                _m_RefData = ArmyApparatusRefData.GetRootAsArmyApparatusRefData(_byteBuffer);
                // Count is read after the root is assigned, so it reflects the new buffer.
                int _count = Count;
                for (int i = 0; i < _count; i++)
                {
                    ArmyApparatus data = ArmyApparatuss(i);

                    // With repeated Ids the first record read stays and each later one is only
                    // logged.
                    if (_DataDic.ContainsKey(data.Id))
                    {
                        UnityEngine.Debug.LogFormat("{0} Key重复!", data.Id);
                        continue;
                    }
                    _DataDic.Add(data.Id, data);
                }
                // Set only when bytes were found; a null buffer leaves IsLoaded false and Count 0.
                isLoaded = true;
            }
        }
        static ArmyApparatusTable _m_instace;
        public void Init()
        {
            LoadData();
        }
    }
}
