/*
 * Loads the BuffEffect FlatBuffers table once and serves its records by position or by Id.
 * Register runs in Unity before the first scene loads and hands an instance to CLRefDataModule.
 * Init then calls LoadData, which reads the bytes, sets the root and copies every record into a
 * dictionary keyed by Id. All state is static, so every lookup sees the same loaded data. A lookup
 * that misses logs an error and returns a cached fallback record instead of failing.
 */
#region

using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;

#endregion

namespace SLGGame.RefData
{
    public class BuffEffectTable : IRefData
    {
        #region 成员

        /// <summary>
        /// Root of the parsed table. Its ByteBuffer stays null until LoadData sets it, and every
        /// accessor tests that to tell whether data exists.
        /// </summary>
        private static BuffEffectRefData _m_RefData;
        private static string dataFile = "BuffEffect.bytes";


        /// <summary>
        /// Maps each Id to its record. When two records share an Id, the first is kept and later
        /// ones are logged and skipped.
        /// </summary>
        private static Dictionary<int, BuffEffect> _DataDic = new Dictionary<int, BuffEffect>();

        private static BuffEffect _m_FakeData;

        #endregion

        #region 表空间

        private static bool isLoaded;

        public static bool IsLoaded => isLoaded;

        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null)
                return false;

            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// A missing key, or a table not yet loaded, logs an error and yields the fallback record
        /// rather than a default value, so use ContainsKey to tell a real hit from a miss.
        /// </summary>
        public static BuffEffect BuffEffectsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null)
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];

            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

        public static int Count
        {
            get
            {
                var count = 0;
                if (_m_RefData.ByteBuffer != null) count = _m_RefData.BuffEffectsLength;

                return count;
            }
        }

        public static BuffEffect BuffEffects(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
                if (_index < _m_RefData.BuffEffectsLength)
                {
                    var data = _m_RefData.BuffEffects(_index);
                    if (data != null)
                        return data.Value;
                }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// Returns the record at index 0 and caches it. For example, a lookup of an absent key 999
        /// returns that same first record every time.
        /// </summary>
        private static BuffEffect FakeData()
        {
            if (_m_FakeData.ByteBuffer != null) return _m_FakeData;

            var data = _m_RefData.BuffEffects(0);


            _m_FakeData = data.Value;

            return data.Value;
        }

        #endregion

        #region 初始化

        private static BuffEffectTable _m_instace;

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new BuffEffectTable();

            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            var bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            // When the module returns no bytes, nothing is set and IsLoaded stays false.
            if (bytes != null)
            {
                var buffer = new ByteBuffer(bytes);
                _m_RefData = BuffEffectRefData.GetRootAsBuffEffectRefData(buffer);

                var count = Count;
                for (var i = 0; i < count; i++)
                {
                    var data = BuffEffects(i);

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

        #endregion
    }
}
