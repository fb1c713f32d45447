/*
 * Loads a FlatBuffers binary of activity cycle records and serves them by position or by Id.
 * Register runs before the first scene loads and hands an instance to CLRefDataModule. Init then
 * calls LoadData, which reads the bytes, wraps the root table and copies each record into a static
 * dictionary keyed by Id. All state is static, so every lookup reads the same loaded buffer. Until
 * a load succeeds the root's ByteBuffer is null, and lookups report not found, a length of zero,
 * or a fallback record.
 */
namespace SLGGame.RefData
{
    using UnityEngine;
    using System.Collections.Generic;
    using FlatBuffers;

    public class ActivityCycleDocTable : IRefData
    {
        /// <summary>
        /// Holds a default struct until LoadData assigns it; its null ByteBuffer is the "not
        /// loaded" signal that every accessor checks first.
        /// </summary>
        private static ActivityCycleDocRefData _m_RefData;
        /// <summary>
        /// Cached copy of the first record, which every failed lookup returns; FakeData fills it on
        /// first use.
        /// </summary>
        private static ActivityCycleDoc _m_FakeData;
        private static bool isLoaded = false;

        public static bool IsLoaded
        {
            get { return ActivityCycleDocTable.isLoaded; }
        }

        /// <summary>
        /// 注意！！！这里的DataDic是Key是Id列自己定义排序id
        /// </summary>
        private static Dictionary<int, ActivityCycleDoc> _DataDic = new Dictionary<int, ActivityCycleDoc>();

        /// <summary>
        /// 数据是否包含Key值
        /// </summary>
        /// <param name="_key"></param>
        /// <returns></returns>
        public static bool ContainsKey(int _key)
        {
            if (ActivityCycleDocTable._m_RefData.ByteBuffer == null)
            {
                return false;
            }
            return _DataDic.ContainsKey(_key);
        }

        /// <summary>
        /// 获取配置数据
        /// <para>注意！！！这里的DataDic是Key是Id列自己定义排序id</para>
        /// </summary>
        /// <param name="_key">Id列自己定义排序id</param>
        /// <returns></returns>
        public static ActivityCycleDoc ActivityCycleDocsByKey(int _key)
        {
            if (ActivityCycleDocTable._m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                {
                    return _DataDic[_key];
                }
            }
            // Reached when the table is unloaded or the Id is absent. The error is logged and the
            // first record is returned instead, so callers get a record value and never null.
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

        /// <summary>
        /// 数据长度
        /// </summary>
        public static int Count
        {
            get
            {
                int length = 0;
                if (ActivityCycleDocTable._m_RefData.ByteBuffer != null)
                {
                    length = ActivityCycleDocTable._m_RefData.ActivityCycleDocsLength;
                }
                return length;
            }
        }

        /// <summary>
        /// 获取配置数据
        /// </summary>
        /// <param name="_index">下标</param>
        /// <returns></returns>
        public static ActivityCycleDoc ActivityCycleDocs(int _index)
        {
            if (ActivityCycleDocTable._m_RefData.ByteBuffer != null)
            {
                // For example, with 3 records index 3 fails this test, so the call logs an error
                // and returns the fallback record.
                if (_index < ActivityCycleDocTable._m_RefData.ActivityCycleDocsLength)
                {
                    ActivityCycleDoc? tmpSLGGame_RefData = ActivityCycleDocTable._m_RefData.ActivityCycleDocs(_index);
                    if (tmpSLGGame_RefData.HasValue)
                        return tmpSLGGame_RefData.Value;
                }
            }
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// 假数据节省空间
        /// </summary>
        /// <returns></returns>
        private static ActivityCycleDoc FakeData()
        {
            // A default struct has a null ByteBuffer, so this tells whether the first record has
            // already been cached.
            if (ActivityCycleDocTable._m_FakeData.ByteBuffer != null)
                return ActivityCycleDocTable._m_FakeData;
            ActivityCycleDoc? tmpSLGGame_RefData = ActivityCycleDocTable._m_RefData.ActivityCycleDocs(0);
            ActivityCycleDocTable._m_FakeData = tmpSLGGame_RefData.Value;
            return tmpSLGGame_RefData.Value;
        }

        private static string dataFile = "ActivityCycleDoc.bytes";

        private static ActivityCycleDocTable _m_instace;
        /// <summary>
        /// Unity calls this before the first scene loads, so the table is registered with
        /// CLRefDataModule before scene code runs; the data itself is read later, in Init.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            ActivityCycleDocTable._m_instace = new ActivityCycleDocTable();
            CLRefDataModule.AddRefData(ActivityCycleDocTable._m_instace);
        }

        private static void LoadData()
        {
            byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
            // A null result leaves the table unloaded: isLoaded stays false and the dictionary
            // stays empty.
            if (data != null)
            {
                ByteBuffer bb = new ByteBuffer(data);
                ActivityCycleDocTable._m_RefData = ActivityCycleDocRefData.GetRootAsActivityCycleDocRefData(bb);

                int count = ActivityCycleDocTable.Count;
                for (int i = 0; i < count; i++)
                {
                    ActivityCycleDoc table = ActivityCycleDocTable.ActivityCycleDocs(i);
                    // On a repeated Id the first record wins, and later ones are logged and
                    // skipped. For Ids 5, 7, 5 the dictionary ends with two keys, and the second 5
                    // is reachable only by index.
                    if (_DataDic.ContainsKey(table.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", table.Id);
                        continue;
                    }
                    _DataDic.Add(table.Id, table);
                }
                isLoaded = true;
            }
        }

        /// <summary>
        /// 初始化方法
        /// </summary>
        public void Init()
        {
            LoadData();
        }
    }
}
