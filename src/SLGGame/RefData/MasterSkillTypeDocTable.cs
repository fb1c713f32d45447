/*
 * Holds the master skill type records from MasterSkillTypeDoc.bytes in static state for lookups by
 * Id or index. Register runs before the first scene loads and adds an instance to CLRefDataModule,
 * and Init runs LoadData. LoadData wraps the bytes in a FlatBuffers buffer, keeps the root in
 * _m_RefData and indexes every record's Id in _DataDic. Id lookups go through the dictionary
 * rather than the root table's binary search, so they work whether or not the file's vector is
 * sorted.
 */
#line hidden
namespace SLGGame.RefData
{
    using System.Collections.Generic;
    using UnityEngine;

    public class MasterSkillTypeDocTable : IRefData
    {
        private static string dataFile = "MasterSkillTypeDoc.bytes";
        private static MasterSkillTypeDocRefData _m_RefData;
        /// <summary>
        /// Values are struct views that point into the loaded buffer, so each entry reads its
        /// fields from that buffer on access.
        /// </summary>
        private static Dictionary<int, MasterSkillTypeDoc> _DataDic = new Dictionary<int, MasterSkillTypeDoc>();
        private static MasterSkillTypeDoc _m_FakeData;
        private static bool isLoaded;
        private static MasterSkillTypeDocTable _m_instace;

        public MasterSkillTypeDocTable()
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

        public static MasterSkillTypeDoc MasterSkillTypeDocsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                {
                    return _DataDic[_key];
                }
            }
            Debug.LogErrorFormat(" key = {0} 的数据不存在", new object[] { _key });
            // Reached for an unknown key. The substitute is record 0, so a caller can only tell it
            // from a real hit by comparing its Id with the requested key.
            return FakeData();
        }

        public static int Count
        {
            get
            {
                int num = 0;
                if (_m_RefData.ByteBuffer != null)
                {
                    num = _m_RefData.MasterSkillTypeDocsLength;
                }
                return num;
            }
        }

        public static MasterSkillTypeDoc MasterSkillTypeDocs(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                if (_index < _m_RefData.MasterSkillTypeDocsLength)
                {
                    MasterSkillTypeDoc? nullable = _m_RefData.MasterSkillTypeDocs(_index);
                    if (nullable != null)
                    {
                        return nullable.Value;
                    }
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", new object[] { _index });
            return FakeData();
        }

        private static MasterSkillTypeDoc FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            // Filled once and reused. Later calls return the cached record without touching
            // _m_RefData.
            MasterSkillTypeDoc? nullable = _m_RefData.MasterSkillTypeDocs(0);
            _m_FakeData = nullable.Value;
            return nullable.Value;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new MasterSkillTypeDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            byte[] flatBuffersData = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (flatBuffersData != null)
            {
                FlatBuffers.ByteBuffer bb = new FlatBuffers.ByteBuffer(flatBuffersData);
                _m_RefData = MasterSkillTypeDocRefData.GetRootAsMasterSkillTypeDocRefData(bb);
                int count = Count;
                for (int i = 0; i < count; i++)
                {
                    MasterSkillTypeDoc data = MasterSkillTypeDocs(i);
                    // A duplicate Id is logged at normal level, not as an error, and the earlier
                    // record keeps the key.
                    if (_DataDic.ContainsKey(data.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", new object[] { data.Id });
                    }
                    else
                    {
                        _DataDic.Add(data.Id, data);
                    }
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
