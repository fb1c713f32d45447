/*
 * Loads a FlatBuffers binary table of ActivityResourceDoc records and serves it through static
 * lookups by Id and by row index. Register hands an instance to CLRefDataModule before the first
 * scene loads, and Init then calls LoadData. LoadData reads the bytes, keeps the root view in
 * _m_RefData and copies each row into _DataDic keyed by Id. Lookups that find nothing log an error
 * and return the first row as a fallback instead of throwing.
 */
using UnityEngine;
using FlatBuffers;
using System.Collections.Generic;
using SLG.CoreLib;

namespace SLGGame.RefData
{
    public class ActivityResourceDocTable:IRefData 
    {
        /// <summary>
        /// Root view over the loaded buffer; while its ByteBuffer is null, every accessor treats
        /// the table as not loaded.
        /// </summary>
        static ActivityResourceDocRefData _m_RefData;
        /// <summary>
        /// Cached fallback row, filled from row 0 on the first lookup that finds nothing.
        /// </summary>
        static ActivityResourceDoc _m_FakeData;
        static bool isLoaded = false;
        static ActivityResourceDocTable _m_instace = null;
        public ActivityResourceDocTable()
        {
        }

        #region 数据表名称
        static string dataFile = "ActivityResourceDoc.bytes";
        #endregion



        #region 数据存储体
        /// <summary>
        /// 数据存储体
        /// </summary>
        static Dictionary<int, ActivityResourceDoc> _DataDic = new Dictionary<int, ActivityResourceDoc>();
         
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
        /// Returns false for any key before loading; afterward only _DataDic is consulted.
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
        static public ActivityResourceDoc ActivityResourceDocsByKey(int _key)
        {
            // A missing key falls through to the error log and returns the fallback row, so
            // callers receive the first row's data rather than an empty record.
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
                // The row count comes from the buffer, not from _DataDic, so rows skipped as
                // duplicate Ids are still counted.
                if (_m_RefData.ByteBuffer != null)
                {
                    count = _m_RefData.ActivityResourceDocsLength;
                }
             
                return count;
            }
        }

        public static ActivityResourceDoc ActivityResourceDocs(int _index)
        {
            if (_m_RefData.ByteBuffer == null) { }
            else
            {
                // Only the upper bound is checked; an index at or past the length is logged and
                // answered with the fallback row.
                if (_index < _m_RefData.ActivityResourceDocsLength)
                {
                    ActivityResourceDoc? value = _m_RefData.ActivityResourceDocs(_index);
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


        static ActivityResourceDoc FakeData()
        {
            // ActivityResourceDoc is a value type, so the unset cache has a null ByteBuffer; the
            // first call fills it from row 0 and later calls reuse it.
            if(_m_FakeData.ByteBuffer == null)
            {
                var vmRefData = _m_RefData.ActivityResourceDocs(0);
                _m_FakeData = vmRefData.Value;
                return vmRefData.Value;
            }
            else{
                return _m_FakeData;
            }
        }

        #region 静态加载数据

        /// <summary>
        /// Unity runs this before the first scene loads, so the table is added to CLRefDataModule
        /// before scene code runs.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ActivityResourceDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            ///加载数据
            byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            // If no bytes come back, nothing is assigned and IsLoaded stays false.
            if (bytes != null)
            {
                ByteBuffer byteBuffer = new ByteBuffer(bytes);
                _m_RefData = ActivityResourceDocRefData.GetRootAsActivityResourceDocRefData(byteBuffer);

                //扩展类数据存储表
                int _count = Count;
                // Example: rows with Ids 5, 7, 5 give a Count of 3 but only two dictionary
                // entries; the third row is logged as a duplicate and the first row with Id 5 is
                // kept.
                for (int i = 0; i < _count; ++i)
                {
                    var _aItem = ActivityResourceDocs(i);
                    if (_DataDic.ContainsKey(_aItem.Id))
                        Debug.LogFormat("{0} Key重复!", _aItem.Id);
                    else
                    {
                        _DataDic.Add(_aItem.Id, _aItem);
                    }
                }

                // Set only after every row has been copied into _DataDic.
                isLoaded = true;
            }
        }
        #endregion

        /// <summary>
        /// Loading happens here rather than in Register, so the data is absent until Init runs.
        /// </summary>
        public void Init()
        {
            LoadData();

        }
    }
}
