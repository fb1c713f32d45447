/*
 * Loads PlayerBuffDoc.bytes into static state and serves its records by Id or by index. Register
 * adds an instance to CLRefDataModule before the first scene loads, and Init calls LoadData, which
 * parses the buffer and copies each record into a dictionary keyed by Id. A lookup that misses
 * logs an error and returns the first record in place of the one asked for.
 */
namespace SLGGame.RefData
{
    using UnityEngine;
    using System.Collections.Generic;

    using FlatBuffers;

    public class PlayerBuffDocTable : IRefData
    {
        private static string dataFile = "PlayerBuffDoc.bytes";
        private static PlayerBuffDocRefData _m_RefData;
        private static PlayerBuffDoc _m_FakeData;
        /// <summary>
        /// Holds the first record seen for each Id; later records with the same Id are skipped.
        /// </summary>
        private static Dictionary<int, PlayerBuffDoc> _DataDic = new Dictionary<int, PlayerBuffDoc>();
        private static bool isLoaded;
        private static PlayerBuffDocTable _m_instace;

        public static bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }

        public static bool ContainsKey(int _key)
        {
            // Before a successful load the default struct has no ByteBuffer, so every key reports
            // absent.
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }
            return _DataDic.ContainsKey(_key);
        }

        public static PlayerBuffDoc PlayerBuffDocsByKey(int _key)
        {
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
                    count = _m_RefData.PlayerBuffDocsLength;
                }
                return count;
            }
        }

        public static PlayerBuffDoc PlayerBuffDocs(int _index)
        {
            // Only the upper bound is checked; an index equal to Count falls through to the error
            // path.
            if (_m_RefData.ByteBuffer != null && _index < _m_RefData.PlayerBuffDocsLength)
            {
                PlayerBuffDoc? _value = _m_RefData.PlayerBuffDocs(_index);
                if (_value.HasValue)
                {
                    return _value.Value;
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// Returns record 0 of the loaded vector and caches it; a cached struct is recognised by
        /// its non-null ByteBuffer.
        /// </summary>
        private static PlayerBuffDoc FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            PlayerBuffDoc? _value = _m_RefData.PlayerBuffDocs(0);
            _m_FakeData = _value.Value;
            return _value.Value;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new PlayerBuffDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            byte[] _bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            // With no bytes, _m_RefData stays unset and isLoaded stays false, so Count is 0 and
            // ContainsKey returns false.
            if (_bytes == null)
            {
                return;
            }
            ByteBuffer _bytebuffer = new ByteBuffer(_bytes);
            _m_RefData = PlayerBuffDocRefData.GetRootAsPlayerBuffDocRefData(_bytebuffer);;
            int _dataCount = Count;
            for (int _index = 0; _index < _dataCount; ++_index)
            {
                PlayerBuffDoc _data = PlayerBuffDocs(_index);
                // Example: Ids 5, 7, 5 give a dictionary of two entries, and the second 5 is only
                // logged.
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
