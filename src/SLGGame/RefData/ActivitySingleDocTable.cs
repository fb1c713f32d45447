/*
 * Serves activity document records from a FlatBuffers byte file as a static lookup table. Before
 * the first scene loads, Register hands an instance to CLRefDataModule. Init then runs LoadData,
 * which parses the file and indexes every record by Id. Lookups by key or by position log an error
 * on a miss and return a fallback record instead of failing.
 */
using FlatBuffers;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;


namespace SLGGame.RefData
{
    public class ActivitySingleDocTable : IRefData
    {

	    private static ActivitySingleDocRefData _m_RefData;
	    private static ActivitySingleDoc _m_FakeData;
        private static System.String dataFile = "ActivitySingleDoc.bytes";
        private static bool isLoaded;
        public static bool IsLoaded
        {
            get 
            {
                return isLoaded;
            }
        }
        /// <summary>
        /// Returns false until LoadData has parsed a buffer, even if the dictionary were filled.
        /// </summary>
        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }
            return _DataDic.ContainsKey(_key);
        }
        static Dictionary<int, ActivitySingleDoc> _DataDic = new Dictionary<int, ActivitySingleDoc>();
	    /// <summary>
	    /// On an unknown key, or before loading, this logs an error and returns FakeData, so
	    /// callers always receive a record.
	    /// </summary>
	    public static ActivitySingleDoc ActivitySingleDocsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                if(_DataDic.ContainsKey(_key))
                {
                    return _DataDic[_key];
                }
            }
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
	    }
 

	    /// <summary>
	    /// Reads the length straight from the parsed buffer, so it counts duplicate Ids that the
	    /// dictionary skips.
	    /// </summary>
	    public static int Count
        {
            get
            {
                int count = 0;
                if (_m_RefData.ByteBuffer != null)
                {
                    count = _m_RefData.ActivitySingleDocsLength;
                }
                return count;
            }
        }
	    /// <summary>
	    /// Reads by position in the file, not by Id; an index equal to Count or beyond falls
	    /// through to the fallback record.
	    /// </summary>
	    public static ActivitySingleDoc ActivitySingleDocs(int _index)
        {
            if (_m_RefData.ByteBuffer != null &&
                _index < _m_RefData.ActivitySingleDocsLength)
            {
                var data = _m_RefData.ActivitySingleDocs(_index);
                if (data.HasValue)
                {
                    return data.Value;
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return  FakeData();
	    }

        /// <summary>
        /// Caches the record at index 0 on first use and returns it for every later miss.
        /// </summary>
        static ActivitySingleDoc  FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            var data = _m_RefData.ActivitySingleDocs(0);
            _m_FakeData = data.Value;
            return data.Value;
        }

        private static ActivitySingleDocTable _m_instace;


        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]

        public static void Register()
        {
            _m_instace = new ActivitySingleDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        /// <summary>
        /// If the module returns no bytes, isLoaded stays false and every lookup returns the
        /// fallback.
        /// </summary>
        static void LoadData()
        {
            byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (bytes != null)
            {
                ByteBuffer bb = new ByteBuffer(bytes);
                _m_RefData = ActivitySingleDocRefData.GetRootAsActivitySingleDocRefData(bb);
                int count = Count;
                for(int i = 0; i < count; i++)
                {
                    var data = ActivitySingleDocs(i);
                    // When an Id repeats, the first record stays in the dictionary; later ones are
                    // only logged.
                    if(_DataDic.ContainsKey(data.Id))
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
}
