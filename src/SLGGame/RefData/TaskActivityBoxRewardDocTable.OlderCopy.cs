/*
 * Loads a FlatBuffers-encoded table of box reward records and serves lookups by key or by index.
 * Register runs before the first scene loads and hands an instance to CLRefDataModule. Init calls
 * LoadData, which reads the bytes, wraps them in the root object and copies each record into a
 * dictionary keyed by Id. Lookups first check that a buffer exists. A failed lookup logs an error
 * and returns a substitute record, which is taken from index 0 and cached after its first use.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
    // 宝箱奖励
    public class TaskActivityBoxRewardDocTable : IRefData
    {
        /// <summary>
        /// Until LoadData assigns this, its ByteBuffer is null, and every method treats that as the
        /// not-loaded signal.
        /// </summary>
        static TaskActivityBoxRewardDocRefData _m_RefData;

        static string dataFile = "TaskActivityBoxRewardDoc.bytes";

        // 正式数据
        static Dictionary<int, TaskActivityBoxRewardDoc> _DataDic = new Dictionary<int, TaskActivityBoxRewardDoc>();

        static TaskActivityBoxRewardDoc _m_FakeData; // 假数据
        /// <summary>
        /// 数据是否加载
        /// </summary>
        static bool isLoaded = false;

        public static bool IsLoaded { get { return isLoaded; } }

        public static bool ContainsKey(int _key)
        {
            if (_m_RefData.ByteBuffer == null)
                return false;

            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// 通过_key找到对应的文档
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static TaskActivityBoxRewardDoc TaskActivityBoxRewardDocsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }

            // A missing key is logged and answered with the substitute rather than an exception,
            // so callers should check ContainsKey before treating the result as a real entry.
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

        // 数据个数
        public static int Count
        {
            get
            {
                int iCount = 0;
                if (_m_RefData.ByteBuffer != null)
                    iCount = _m_RefData.TaskActivityBoxRewardDocsLength;

                return iCount;
            }
        }

        // 根据下标获取数据
        public static TaskActivityBoxRewardDoc TaskActivityBoxRewardDocs(int _index)
        {
            if (_m_RefData.ByteBuffer != null &&
                _index < _m_RefData.TaskActivityBoxRewardDocsLength &&
                _m_RefData.TaskActivityBoxRewardDocs(_index).HasValue)
            {
                return _m_RefData.TaskActivityBoxRewardDocs(_index).Value;
            }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        private static TaskActivityBoxRewardDoc FakeData()
        {
            // The record type is a struct, because it is read through Nullable.Value. Its default
            // has a null buffer, so the first call fills the cache from record 0 of the loaded
            // table.
            if (_m_FakeData.ByteBuffer != null)
                return _m_FakeData;

            _m_FakeData = _m_RefData.TaskActivityBoxRewardDocs(0).Value;
            return _m_FakeData;
        }

        #region 载入数据


        private static TaskActivityBoxRewardDocTable _m_instace = null;

        // 加载后运行
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new TaskActivityBoxRewardDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        static void LoadData()
        {
            byte[] byDatas = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (byDatas != null)
            {
                FlatBuffers.ByteBuffer fByteBuffer = new FlatBuffers.ByteBuffer(byDatas);
                _m_RefData = TaskActivityBoxRewardDocRefData.GetRootAsTaskActivityBoxRewardDocRefData(fByteBuffer);

                // Count is read once, so the loop visits indices 0 through Count-1; for example, 3
                // records give i = 0, 1, 2.
                for (int iCount = Count - 1, i = 0; i <= iCount; i++)
                {
                    TaskActivityBoxRewardDoc data = TaskActivityBoxRewardDocs(i);

				    // The first record for an Id wins. Later duplicates are logged and left out of
				    // the dictionary but remain reachable by index.
				    if (_DataDic.ContainsKey(data.Id))
				    {
				        Debug.LogFormat("{0} Key重复!", data.Id);
				        continue;
				    }
				    _DataDic.Add(data.Id, data);
                }

                // If no bytes come back, isLoaded stays false and the dictionary stays empty.
                isLoaded = true;
            }
        }
        #endregion

        #region 反射构造

        // 不要删掉这个 构造函数
        public TaskActivityBoxRewardDocTable()
        {
        }

        // 读取表格数据
        public void Init()
        {
            // The dictionary is not cleared here, so a second Init finds every Id already present
            // and logs each one as a duplicate.
            LoadData();

        }
        #endregion
    }

}
