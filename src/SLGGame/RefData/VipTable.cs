/*
 * Loads the FlatBuffers table in Vip.bytes and serves its Vip rows by position or by Id. Register
 * runs before the first scene loads and hands an instance to CLRefDataModule. Its Init calls
 * LoadData, which parses the buffer and fills a static dictionary keyed by Id. Until that load
 * succeeds, lookups find nothing and fall back to FakeData.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
    public class VipTable : IRefData
    {
        private static VipRefData _m_RefData;
        private static Vip _m_FakeData;
        private static string dataFile = "Vip.bytes";
        
        private static bool isLoaded;
        
        public static  bool IsLoaded { get { return isLoaded; } }

        /// <summary>
        /// Filled once by LoadData; when two rows share an Id, the first row read is kept and later
        /// ones are logged and skipped.
        /// </summary>
        private static Dictionary<int, Vip> _DataDic = new Dictionary<int, Vip>();

        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null)
                return false;
             
            return _DataDic.ContainsKey(_key);
        }
        
        public static Vip VipsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
                return _DataDic[_key];

            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

        public static int Count
        {
            get
            {
                int _count = 0;
                if (_m_RefData.ByteBuffer != null)
                    _count = _m_RefData.VipsLength;
                return _count;
            }
        }

        public static Vip Vips(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                Vip? entry;
                // Both an index past VipsLength and a null entry fall through to the logged
                // fallback.
                if (_index < _m_RefData.VipsLength && (entry = _m_RefData.Vips(_index)) != null)
                {
                    return entry.Value;
                }
            }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// Caches the row at index 0 as the fallback the first time it is needed, then returns that
        /// cached row while its ByteBuffer is set.
        /// </summary>
        private static Vip FakeData()
        {
            // 返回假数据
            if (_m_FakeData.ByteBuffer != null)
                return _m_FakeData;

            // 返回第一条数据
            _m_FakeData = _m_RefData.Vips(0).Value;

            return _m_FakeData;
        }

        #region IRefData Methods

        private static VipTable _m_instace;

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new VipTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            var _data = CLRefDataModule.GetFlatBuffersData(VipTable.dataFile);
            if(_data != null)
            {
                FlatBuffers.ByteBuffer _byteBuf = new FlatBuffers.ByteBuffer(_data);
                _m_RefData = VipRefData.GetRootAsVipRefData(_byteBuf);

                // Read only after _m_RefData is assigned, because Count reports zero while the
                // buffer is unset.
                int _count = Count;
                for (int i = 0; i < _count; ++i)
                {
                    Vip _vip = VipTable.Vips(i);
                    if (_DataDic.ContainsKey(_vip.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", _vip.Id);
                        continue;
                    }
                    _DataDic.Add(_vip.Id, _vip);
                }
                // Set only when the data file was found; a null result leaves the table empty and
                // unloaded.
                isLoaded = true;
            }
        }

        public void Init()
        {
            VipTable.LoadData();
        }

        #endregion
    }
}
