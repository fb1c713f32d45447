/*
 * Loads building buff reference data and serves it through static members. Register, run by Unity
 * before the first scene loads, adds an instance to CLRefDataModule, and Init parses the file,
 * keeps the root view in _m_RefData and fills _DataDic from Id to record. Lookups check for a
 * loaded buffer, log an error on a miss and return the first record instead.
 */
using System.Collections.Generic;

using UnityEngine;

namespace SLGGame.RefData
{
    public class BuildingBuffDocTable : IRefData
    {
        private static string dataFile = "BuildingBuffDoc.bytes";
        /// <summary>
        /// Remains a default struct with a null ByteBuffer until data loads, which the accessors
        /// use as their not-loaded test.
        /// </summary>
        private static BuildingBuffDocRefData _m_RefData;
        private static BuildingBuffDoc _m_FakeData;

        private static bool isLoaded = false;
        private static BuildingBuffDocTable _m_instace;

        //dictionary
        private static Dictionary<int, BuildingBuffDoc> _DataDic = new Dictionary<int, BuildingBuffDoc>();

        public static bool IsLoaded { get { return isLoaded; } }

        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null) return false;
            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// Uses the dictionary built at load time, not the binary search in the buffer, so the file
        /// need not be sorted by Id.
        /// </summary>
        public static BuildingBuffDoc BuildingBuffDocsByKey(int _key)
        {
            if(_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];
            }
            Debug.LogErrorFormat(" key = {0} " + "的数据不存在", _key);
            return FakeData();
        }

        public static int Count { get { return _m_RefData.ByteBuffer != null ? _m_RefData.BuildingBuffDocsLength : 0; } }
        public static BuildingBuffDoc BuildingBuffDocs(int _index)
        {
            if(_m_RefData.ByteBuffer != null)
            {
                if (_index < _m_RefData.BuildingBuffDocsLength)
                {
                    var result = _m_RefData.BuildingBuffDocs(_index);
                    if (result != null)
                        return (BuildingBuffDoc)result;
                }
            }
            
            Debug.LogErrorFormat(" 下标 = {0} " + "的数据不存在", _index);
            return FakeData();
        }


        /// <summary>
        /// Caches record 0 on first use, so later misses return the same fallback.
        /// </summary>
        private static BuildingBuffDoc FakeData()
        {
            if (_m_FakeData.ByteBuffer != null) return _m_FakeData;
            var t = _m_RefData.BuildingBuffDocs(0);
            _m_FakeData = (BuildingBuffDoc)t;
            return (BuildingBuffDoc)t;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new BuildingBuffDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (data != null)
            {
                FlatBuffers.ByteBuffer bb = new FlatBuffers.ByteBuffer(data);
                _m_RefData = BuildingBuffDocRefData.GetRootAsBuildingBuffDocRefData(bb);
                int count = Count;
                for (int i = 0; i < count; i++)
                {
                    var item = BuildingBuffDocs(i);
                    // For a repeated Id only the first record is kept; later ones are logged and
                    // skipped.
                    if (_DataDic.ContainsKey(item.Id))
                    {
                        Debug.LogFormat("{0} " + "Key重复!", item.Id);
                        continue;
                    }
                    _DataDic.Add(item.Id, item);
                }
                // Set only when the file returned bytes; with no data the tables stay empty and
                // IsLoaded stays false.
                isLoaded = true;
            }
        }
        public void Init()
        {
            LoadData();
        }
    }
}
