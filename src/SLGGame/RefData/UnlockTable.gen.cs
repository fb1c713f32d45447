/*
 * Loads the Unlock.bytes FlatBuffers table into a static dictionary of Unlock records keyed by Id,
 * and serves them by key or by position. Register runs before the first scene loads and hands an
 * instance to CLRefDataModule. Init then parses the bytes and fills the dictionary, so key and
 * index queries find nothing until Init has run. Failed lookups log an error and return a fallback
 * record instead of throwing.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{
    public class UnlockTable : IRefData
    {
        static UnlockRefData _m_RefData;
        static Unlock _m_FakeData;
        
        public static bool IsLoaded
        {
            get { return isLoaded;}
        }

        public static bool ContainsKey(int _key)
        {
            // An unparsed table has a null ByteBuffer, so this reports false until LoadData has
            // succeeded.
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }
            
            return _DataDic.ContainsKey(_key);
        }

        public static Unlock UnlocksByKey(int _key)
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
                var count = 0;

                if (_m_RefData.ByteBuffer != null)
                {
                    count = _m_RefData.UnlocksLength;
                }
                
                return count;
            }
        }

        public static Unlock Unlocks(int _index)
        {
            // The entry must be below UnlocksLength and non-null to be returned.
            if (_m_RefData.ByteBuffer != null && _index < _m_RefData.UnlocksLength)
            {
                var data = _m_RefData.Unlocks(_index);
                if (data != null)
                {
                    return data.Value;
                }
            }
        
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// The fallback is the table's first record, cached on first use so later misses reuse it.
        /// </summary>
        static Unlock FakeData()
        {
            if (_m_FakeData.ByteBuffer == null)
            {
                _m_FakeData = _m_RefData.Unlocks(0).Value;
            }

            return _m_FakeData;
        }

        static string dataFile = "Unlock.bytes";
        static Dictionary<int, Unlock> _DataDic = new Dictionary<int, Unlock>();
        static bool isLoaded = false;

        /// <summary>
        /// Runs before the first scene load, so the module holds the instance before any scene code
        /// asks for data.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new UnlockTable();
            CLRefDataModule.AddRefData(_m_instace);
        }
        static UnlockTable _m_instace;

        private static void LoadData()
        {
            var bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            // When no bytes come back, the table stays unloaded and IsLoaded remains false.
            if (bytes != null)
            {
                var buffer = new ByteBuffer(bytes);
                _m_RefData = UnlockRefData.GetRootAsUnlockRefData(buffer);

                // Count counts raw entries, so duplicates are included: with ids 5, 7 and 5, the
                // loop sees 3 entries, keeps the first 5, logs the second, and the dictionary
                // holds 2.
                int count = Count;
                for (int i = 0; i < count; ++i)
                {
                    var data = Unlocks(i);

                    if (_DataDic.ContainsKey(data.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", data.Id);
                        continue;
                    }
                
                    _DataDic.Add(data.Id, data);
                }
                
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }
    }
    
} // SLGGame.RefData
