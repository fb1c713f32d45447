/*
 * Loads the master skill doc records from the MasterSkillDoc.bytes FlatBuffers data into static
 * state and serves them by Id or by position. Register runs before the first scene loads and hands
 * an instance to CLRefDataModule. Init then calls LoadData, which reads the bytes, keeps the root
 * table in _m_RefData and copies each record into _DataDic keyed by Id. Until LoadData succeeds,
 * _m_RefData has no buffer, so ContainsKey is false and Count is 0. Failed lookups log an error
 * and return the first record as a substitute.
 */
#line hidden
namespace SLGGame.RefData
{
    using System.Collections.Generic;
    using UnityEngine;

    public class MasterSkillDocTable : IRefData
    {
        private static string dataFile = "MasterSkillDoc.bytes";
        private static MasterSkillDocRefData _m_RefData;
        /// <summary>
        /// Keyed by record Id. When two records share an Id, the one with the lower index stays and
        /// later ones are only logged.
        /// </summary>
        private static Dictionary<int, MasterSkillDoc> _DataDic = new Dictionary<int, MasterSkillDoc>();
        /// <summary>
        /// Cached substitute returned for missing keys or indexes. Its ByteBuffer stays null until
        /// FakeData first fills it from record 0.
        /// </summary>
        private static MasterSkillDoc _m_FakeData;
        private static bool isLoaded;
        private static MasterSkillDocTable _m_instace;

        public MasterSkillDocTable()
        {
        }

        public static bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }

        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }
            return _DataDic.ContainsKey(_key);
        }

        public static MasterSkillDoc MasterSkillDocsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                {
                    return _DataDic[_key];
                }
            }
            Debug.LogErrorFormat(" key = {0} 的数据不存在", new object[] { _key });
            return FakeData();
        }

        public static int Count
        {
            get
            {
                int num = 0;
                if (_m_RefData.ByteBuffer != null)
                {
                    num = _m_RefData.MasterSkillDocsLength;
                }
                return num;
            }
        }

        public static MasterSkillDoc MasterSkillDocs(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                // Only the upper bound is tested here. With 3 records, index 3 fails this check
                // and the substitute is returned.
                if (_index < _m_RefData.MasterSkillDocsLength)
                {
                    MasterSkillDoc? nullable = _m_RefData.MasterSkillDocs(_index);
                    if (nullable != null)
                    {
                        return nullable.Value;
                    }
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", new object[] { _index });
            return FakeData();
        }

        private static MasterSkillDoc FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            MasterSkillDoc? nullable = _m_RefData.MasterSkillDocs(0);
            _m_FakeData = nullable.Value;
            return nullable.Value;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new MasterSkillDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            byte[] flatBuffersData = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (flatBuffersData != null)
            {
                FlatBuffers.ByteBuffer bb = new FlatBuffers.ByteBuffer(flatBuffersData);
                _m_RefData = MasterSkillDocRefData.GetRootAsMasterSkillDocRefData(bb);
                // Count is read after _m_RefData is assigned, so it reflects the new buffer rather
                // than 0.
                int count = Count;
                for (int i = 0; i < count; i++)
                {
                    MasterSkillDoc data = MasterSkillDocs(i);
                    if (_DataDic.ContainsKey(data.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", new object[] { data.Id });
                    }
                    else
                    {
                        _DataDic.Add(data.Id, data);
                    }
                }
                // Set only when the data file returned bytes. A null result leaves the table empty
                // and IsLoaded false.
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }
    }
}
