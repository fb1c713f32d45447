/*
 * Provides the Buff reference table, read from Buff.bytes as FlatBuffers data and kept in static
 * fields for the whole run. Unity calls Register before the first scene load to register an
 * instance with CLRefDataModule. LoadData, reached through Init, sets the root and then walks
 * every record to fill an Id-keyed dictionary. ContainsKey and BuffsByKey use that dictionary,
 * while Count and Buffs read the table directly.
 */
#region

using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;

#endregion

namespace SLGGame.RefData
{
    public class BuffTable : IRefData
    {
        #region 成员

        private static BuffRefData _m_RefData;
        private static string dataFile = "Buff.bytes";


        private static Dictionary<int, Buff> _DataDic = new Dictionary<int, Buff>();

        /// <summary>
        /// Cached fallback record. A default value has a null ByteBuffer, which FakeData treats as
        /// not yet filled.
        /// </summary>
        private static Buff _m_FakeData;

        #endregion

        #region 表空间

        private static bool isLoaded;

        public static bool IsLoaded => isLoaded;

        /// <summary>
        /// Returns false before loading, even for an Id that the file holds, because the root
        /// buffer test comes first.
        /// </summary>
        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null)
                return false;

            return _DataDic.ContainsKey(_key);
        }

        public static Buff BuffsByKey(int _key)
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
                if (_m_RefData.ByteBuffer != null) count = _m_RefData.BuffsLength;

                return count;
            }
        }

        public static Buff Buffs(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
                if (_index < _m_RefData.BuffsLength)
                {
                    var data = _m_RefData.Buffs(_index);
                    if (data != null)
                        return data.Value;
                }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        private static Buff FakeData()
        {
            if (_m_FakeData.ByteBuffer != null) return _m_FakeData;

            var data = _m_RefData.Buffs(0);


            _m_FakeData = data.Value;

            return data.Value;
        }

        #endregion

        #region 初始化

        private static BuffTable _m_instace;

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            // The instance exists only to be handed to the module, since all table data lives in
            // static fields.
            _m_instace = new BuffTable();

            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            var bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (bytes != null)
            {
                var buffer = new ByteBuffer(bytes);
                _m_RefData = BuffRefData.GetRootAsBuffRefData(buffer);

                var count = Count;
                for (var i = 0; i < count; i++)
                {
                    var data = Buffs(i);

                    // Duplicate Ids are logged as plain messages, not errors. For Ids 5, 5, 7 the
                    // dictionary ends with two entries: the first 5 and the 7.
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
