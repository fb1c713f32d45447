/*
 * Loads the group data file into static state and serves lookups by Id or by index. Unity calls
 * Register before the first scene, and it hands an instance to CLRefDataModule. Init then runs
 * LoadData, which parses the bytes and fills _DataDic from each vector element. A lookup that
 * misses logs an error and returns a cached fallback record instead of failing.
 */
using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;

namespace SLGGame.RefData
{
    public class SkillActiveEffectGroupTable : IRefData
    {
        static private string dataFile = "SkillActiveEffectGroup.bytes";
        static private SkillActiveEffectGroupRefData _m_RefData;
        static private SkillActiveEffectGroup _m_FakeData;
        static private bool isLoaded = false;
        static public bool IsLoaded { get { return isLoaded; } }
        public void Init()
        {
            LoadData();
        }
        static public bool ContainsKey(int _key)
        {
            // Before a successful load the buffer is null, so every key is reported missing.
            if (_m_RefData.ByteBuffer == null)
                return false;

            return _DataDic.ContainsKey(_key);
        }
        static public SkillActiveEffectGroup SkillActiveEffectGroupsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                // Reads come from _DataDic, not the binary-search lookup, so keys resolve even if
                // the file's vector is unsorted.
                if (_DataDic.ContainsKey(_key))
                {
                    return _DataDic[_key];
                }
            }
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }
        public static int Count {
            get {
                int size = 0;
                if (_m_RefData.ByteBuffer != null)
                {
                    // This stays 0 until LoadData has set _m_RefData.
                    size = _m_RefData.SkillActiveEffectGroupsLength;
                }
                return size;
            }
        }

        
        public static SkillActiveEffectGroup SkillActiveEffectGroups(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                if (_index < _m_RefData.SkillActiveEffectGroupsLength)
                {
                    var data = _m_RefData.SkillActiveEffectGroups(_index);
                    if (null != data)
                    {
                        return data.Value;
                    }
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }
        /// <summary>
        /// The first call caches element 0 of the loaded vector, and later misses reuse that same
        /// record.
        /// </summary>
        static private SkillActiveEffectGroup FakeData()
        {
            if (_m_FakeData.ByteBuffer == null)
            {
                var data = _m_RefData.SkillActiveEffectGroups(0);
                _m_FakeData = data.Value;
                return data.Value;
            }
            return _m_FakeData;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        static public void Register()
        {
            _m_instace = new SkillActiveEffectGroupTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static private void LoadData()
        {
			// A null result leaves isLoaded false and the table empty.
			byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (bytes != null)
            {
                ByteBuffer bb = new ByteBuffer(bytes);
                _m_RefData = SkillActiveEffectGroupRefData.GetRootAsSkillActiveEffectGroupRefData(bb);
                int size = Count;
                for (int i = 0; i < size; i++)
                {
                    var data = SkillActiveEffectGroups(i);
                    // When Ids repeat, the first element in file order is kept and later ones are
                    // only logged. For example, Ids 4,7,4 store indexes 0 and 1.
                    if (_DataDic.ContainsKey(data.Id) == false)
                    {
                        _DataDic.Add(data.Id, data);
                    }
                    else
                    {
                        Debug.LogFormat("{0} Key重复!", data.Id);                       
                    }
                }
                isLoaded = true;
            }
        }
        
        /// <summary>
        /// This is static and never cleared, so a second LoadData keeps the earlier entries and
        /// logs every Id again as a duplicate.
        /// </summary>
        private static Dictionary<int, SkillActiveEffectGroup> _DataDic = new Dictionary<int, SkillActiveEffectGroup>();
        static private SkillActiveEffectGroupTable _m_instace;
    }
}
