/*
 * Loads the ActivityRewardDoc FlatBuffers table and exposes its rows by Id and by index through
 * static members. Register adds an instance to CLRefDataModule before the first scene loads, and
 * Init triggers LoadData. LoadData parses the bytes into _m_RefData and builds _DataDic from each
 * row's Id. Unresolved keys or indexes are logged, and the first row is returned in their place.
 */
using UnityEngine;
using System.Collections.Generic;
using SLG.CoreLib;
using FlatBuffers;

namespace SLGGame.RefData
{
    public class ActivityRewardDocTable:IRefData 
    {
        /// <summary>
        /// A null ByteBuffer on this root view is the not-loaded signal checked by every accessor.
        /// </summary>
        static ActivityRewardDocRefData _m_RefData;
        /// <summary>
        /// Holds row 0 once a failed lookup has needed a fallback.
        /// </summary>
        static ActivityRewardDoc _m_FakeData;
        static bool isLoaded = false;
        static ActivityRewardDocTable _m_instace = null;
        public ActivityRewardDocTable()
        {
        }

        #region 数据表名称
        static string dataFile = "ActivityRewardDoc.bytes";
        #endregion



        #region 数据存储体
        /// <summary>
        /// 数据存储体
        /// </summary>
        static Dictionary<int, ActivityRewardDoc> _DataDic = new Dictionary<int, ActivityRewardDoc>();
         
        #endregion

        #region 静态成员

        /// <summary>
        /// 数据是否加载完毕
        /// </summary>
        public static bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }

        /// <summary>
        /// Always false before loading; after loading, the answer comes from _DataDic alone.
        /// </summary>
        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null)
                return false;
            else
            {
                return _DataDic.ContainsKey(_key);
            }
        }

        /// <summary>
        /// 通过Key值获取数据
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        static public ActivityRewardDoc ActivityRewardDocsByKey(int _key)
        {
            // Both an unloaded table and an unknown key reach the error log and return the
            // fallback row instead of a default value.
            if (_m_RefData.ByteBuffer == null) { }
            else
            {
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];
            }
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

        public static int Count
        {
            get
            {
                int count = 0;
                // Reports the buffer's row count, which can exceed the number of dictionary
                // entries when Ids repeat.
                if (_m_RefData.ByteBuffer != null)
                {
                    count = _m_RefData.ActivityRewardDocsLength;
                }
             
                return count;
            }
        }

        public static ActivityRewardDoc ActivityRewardDocs(int _index)
        {
            if (_m_RefData.ByteBuffer == null) { }
            else
            {
                // A value at or above the length skips the read; it is logged and the fallback row
                // is returned.
                if (_index < _m_RefData.ActivityRewardDocsLength)
                {
                    ActivityRewardDoc? value = _m_RefData.ActivityRewardDocs(_index);
                    if (value.HasValue)
                    {
                        return value.Value;
                    }
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }
        #endregion


        static ActivityRewardDoc FakeData()
        {
            // The cache is a value type, so while unset its ByteBuffer is null; the first call
            // stores row 0, and later calls return the stored copy.
            if(_m_FakeData.ByteBuffer == null)
            {
                var vmRefData = _m_RefData.ActivityRewardDocs(0);
                _m_FakeData = vmRefData.Value;
                return vmRefData.Value;
            }
            else{
                return _m_FakeData;
            }
        }

        #region 静态加载数据

        /// <summary>
        /// Unity invokes this before the first scene loads, so the table is registered with
        /// CLRefDataModule early.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ActivityRewardDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            ///加载数据
            byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            // A null result leaves _m_RefData unset and IsLoaded false.
            if (bytes != null)
            {
                ByteBuffer byteBuffer = new ByteBuffer(bytes);
                _m_RefData = ActivityRewardDocRefData.GetRootAsActivityRewardDocRefData(byteBuffer);

                //扩展类数据存储表
                int _count = Count;
                // For example, Ids 3, 3, 8 yield Count 3 and two keys: the second row with Id 3 is
                // only logged, and the first one stays.
                for (int i = 0; i < _count; ++i)
                {
                    var _aItem = ActivityRewardDocs(i);
                    if (_DataDic.ContainsKey(_aItem.Id))
                        Debug.LogFormat("{0} Key重复!", _aItem.Id);
                    else
                    {
                        _DataDic.Add(_aItem.Id, _aItem);
                    }
                }

                // Becomes true only once the dictionary has been filled.
                isLoaded = true;
            }
        }
        #endregion

        /// <summary>
        /// Init performs the actual load, so lookups find no data until it has run.
        /// </summary>
        public void Init()
        {
            LoadData();

        }
    }
}
