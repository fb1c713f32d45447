/*
 * Holds the effect data file as static state and answers lookups by Id or by position. Register
 * runs through Unity before the first scene loads and gives an instance to CLRefDataModule. Init
 * loads the bytes, roots _m_RefData in them, and copies each element into _DataDic keyed by Id.
 * Misses by key or by index are logged as errors and answered with a cached fallback entry, so
 * these getters return a value rather than null.
 */
using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;

namespace SLGGame.RefData
{
    public class SkillActiveEffectTable : IRefData
    {
        static private string dataFile = "SkillActiveEffect.bytes";
        static private SkillActiveEffectRefData _m_RefData;
        static private SkillActiveEffect _m_FakeData;
        static private bool isLoaded = false;
        static public bool IsLoaded { get { return isLoaded; } }
        public void Init()
        {
            LoadData();
        }
        static public bool ContainsKey(int _key)
        {
            // The default struct has a null buffer, which marks the data as not yet loaded.
            if (_m_RefData.ByteBuffer == null)
                return false;

            return _DataDic.ContainsKey(_key);
        }
        static public SkillActiveEffect SkillActiveEffectsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                // This is a dictionary lookup, so keys resolve even when the file's vector is not
                // sorted by Id.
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
                    size = _m_RefData.SkillActiveEffectsLength;
                }
                return size;
            }
        }

        
        public static SkillActiveEffect SkillActiveEffects(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                // An index at or past the length logs an error and returns the fallback.
                if (_index < _m_RefData.SkillActiveEffectsLength)
                {
                    var data = _m_RefData.SkillActiveEffects(_index);
                    if (null != data)
                    {
                        return data.Value;
                    }
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }
        static private SkillActiveEffect FakeData()
        {
            // On first use the fallback becomes element 0 of the loaded vector, and it is kept for
            // every later miss.
            if (_m_FakeData.ByteBuffer == null)
            {
                var data = _m_RefData.SkillActiveEffects(0);
                _m_FakeData = data.Value;
                return data.Value;
            }
            return _m_FakeData;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        static public void Register()
        {
            _m_instace = new SkillActiveEffectTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static private void LoadData()
        {
			byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            // Without bytes the load is skipped and IsLoaded stays false.
            if (bytes != null)
            {
                ByteBuffer bb = new ByteBuffer(bytes);
                _m_RefData = SkillActiveEffectRefData.GetRootAsSkillActiveEffectRefData(bb);
                int size = Count;
                for (int i = 0; i < size; i++)
                {
                    var data = SkillActiveEffects(i);
                    // The first occurrence of an Id wins, and each repeat is logged but not raised
                    // as an error.
                    if (_DataDic.ContainsKey(data.Id) == false)
                    {
                        _DataDic.Add(data.Id, data);
                    }
                    else
                    {
                        Debug.LogFormat("{0} Key重复!", data.Id);                       
                    }
                }
                // This is set only after every element has been indexed.
                isLoaded = true;
            }
        }
        
        /// <summary>
        /// The dictionary is static and never emptied, so a reload only adds Ids that were not
        /// already present.
        /// </summary>
        private static Dictionary<int, SkillActiveEffect> _DataDic = new Dictionary<int, SkillActiveEffect>();
        static private SkillActiveEffectTable _m_instace;
    }
}
