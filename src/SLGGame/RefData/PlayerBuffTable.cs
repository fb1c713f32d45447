/*
 * Loads PlayerBuff.bytes into static state and serves its records by Id or by position. Register
 * runs before the first scene load to hand an instance to CLRefDataModule, and Init triggers
 * LoadData, which parses the buffer and fills a dictionary keyed by Id. Misses are logged as
 * errors and answered with the first record.
 */
namespace SLGGame.RefData
{
    using UnityEngine;
    using System.Collections.Generic;

    using FlatBuffers;

    public class PlayerBuffTable : IRefData
    {
        private static string dataFile = "PlayerBuff.bytes";
        private static PlayerBuffRefData _m_RefData;
        private static PlayerBuff _m_FakeData;
        /// <summary>
        /// Maps Id to record; when Ids repeat, only the first record with that Id is kept.
        /// </summary>
        private static Dictionary<int, PlayerBuff> _DataDic = new Dictionary<int, PlayerBuff>();
        private static bool isLoaded;
        private static PlayerBuffTable _m_instace;

        public static bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }

        public static bool ContainsKey(int _key)
        {
            // An unloaded table has a default struct with a null ByteBuffer, so this reports false
            // for every key.
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }
            return _DataDic.ContainsKey(_key);
        }

        public static PlayerBuff PlayerBuffsByKey(int _key)
        {
            // A key lookup goes through the dictionary, not the buffer's binary search, so the
            // file's order by Id does not matter here.
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

        public static int Count
        {
            get
            {
                int count = 0;
                if (_m_RefData.ByteBuffer != null)
                {
                    count = _m_RefData.PlayerBuffsLength;
                }
                return count;
            }
        }

        public static PlayerBuff PlayerBuffs(int _index)
        {
            // Negative indexes are not rejected here; an index at or past Count logs an error and
            // returns the first record.
            if (_m_RefData.ByteBuffer != null && _index < _m_RefData.PlayerBuffsLength)
            {
                PlayerBuff? _value = _m_RefData.PlayerBuffs(_index);
                if (_value.HasValue)
                {
                    return _value.Value;
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// Caches record 0 the first time it is needed; a non-null ByteBuffer marks the cache as
        /// filled.
        /// </summary>
        private static PlayerBuff FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            PlayerBuff? _value = _m_RefData.PlayerBuffs(0);
            _m_FakeData = _value.Value;
            return _value.Value;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new PlayerBuffTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            // A null result returns early, leaving isLoaded false and the dictionary empty.
            byte[] _bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (_bytes == null)
            {
                return;
            }
            ByteBuffer _bytebuffer = new ByteBuffer(_bytes);
            _m_RefData = PlayerBuffRefData.GetRootAsPlayerBuffRefData(_bytebuffer);;
            int _dataCount = Count;
            for (int _index = 0; _index < _dataCount; ++_index)
            {
                PlayerBuff _data = PlayerBuffs(_index);
                // Example: Ids 3, 3, 8 keep the first 3 and 8; the second 3 is logged and skipped.
                if (_DataDic.ContainsKey(_data.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _data.Id);
                    continue;
                }
                _DataDic.Add(_data.Id, _data);
            }
            isLoaded = true;
        }

        public void Init()
        {
            LoadData();
        }
    }

}
