/*
 * Holds the BuffIcon reference table: on load it parses BuffIcon.bytes with FlatBuffers and
 * indexes each record by its Id. Before any scene loads, Register passes one instance to
 * CLRefDataModule. Init must run before lookups find anything, because until then Count is 0 and
 * every query falls through to its error path. Records are reached either by position with
 * BuffIcons or by Id with BuffIconsByKey, both through the same static root and dictionary.
 */
#region

using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;

#endregion

namespace SLGGame.RefData
{
    public class BuffIconTable : IRefData
    {
        #region 成员

        private static BuffIconRefData _m_RefData;
        private static string dataFile = "BuffIcon.bytes";


        private static Dictionary<int, BuffIcon> _DataDic = new Dictionary<int, BuffIcon>();

        private static BuffIcon _m_FakeData;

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

        public static BuffIcon BuffIconsByKey(int _key)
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
                // Reads the length from the table only once a buffer exists. Before loading this
                // reports 0, so the load loop and callers iterate over nothing.
                if (_m_RefData.ByteBuffer != null) count = _m_RefData.BuffIconsLength;

                return count;
            }
        }

        public static BuffIcon BuffIcons(int _index)
        {
            // Only indexes below the table length are read. Any other index, or a null entry, logs
            // an error and gives the fallback record.
            if (_m_RefData.ByteBuffer != null)
                if (_index < _m_RefData.BuffIconsLength)
                {
                    var data = _m_RefData.BuffIcons(_index);
                    if (data != null)
                        return data.Value;
                }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        private static BuffIcon FakeData()
        {
            // Once a record with a buffer has been cached it is reused; the first call fills it
            // from index 0.
            if (_m_FakeData.ByteBuffer != null) return _m_FakeData;

            var data = _m_RefData.BuffIcons(0);


            _m_FakeData = data.Value;

            return data.Value;
        }

        #endregion

        #region 初始化

        private static BuffIconTable _m_instace;

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new BuffIconTable();

            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            var bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (bytes != null)
            {
                var buffer = new ByteBuffer(bytes);
                _m_RefData = BuffIconRefData.GetRootAsBuffIconRefData(buffer);

                // The count is taken once and BuffIcons(i) is reused, so each record passes the
                // same bounds check that callers use.
                var count = Count;
                for (var i = 0; i < count; i++)
                {
                    var data = BuffIcons(i);

                    if (_DataDic.ContainsKey(data.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", data.Id);
                        continue;
                    }

                    _DataDic.Add(data.Id, data);
                }

                // Set only after every record has been tried, so IsLoaded being true means the
                // dictionary is complete.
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
