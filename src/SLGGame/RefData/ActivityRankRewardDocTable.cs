/*
 * Serves activity rank reward rows from a FlatBuffers blob, by position or by Id. Register hands
 * an instance to CLRefDataModule before the first scene loads, and Init runs LoadData. LoadData
 * wraps the bytes, keeps the root in _m_RefData and copies each row into _DataDic. Every member is
 * static, so all getters share that state. Until a load succeeds, the root's ByteBuffer is null,
 * ContainsKey answers false and Count answers 0.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{

	/// <summary>
	/// Loads ActivityRankRewardDoc.bytes and indexes rows by Id in a dictionary. Misses log an error and return row 0.
	/// </summary>
	public class ActivityRankRewardDocTable : IRefData
	{
	    private static string dataFile = "ActivityRankRewardDoc.bytes";
	    private static ActivityRankRewardDocRefData	_m_RefData;
	    private static Dictionary<int, ActivityRankRewardDoc> _DataDic = new Dictionary<int, ActivityRankRewardDoc>();
	    private static ActivityRankRewardDoc _m_FakeData;

		private static bool isLoaded = false;
		private static ActivityRankRewardDocTable _m_instace;
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		public static bool ContainsKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null)
			{
				return false;
			}
		    return _DataDic.ContainsKey(_key);
		}

		public static ActivityRankRewardDoc ActivityRankRewardDocsByKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null) {
			} else if (_DataDic.ContainsKey(_key)) {
				return _DataDic[_key];
			}

		    Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
		    return FakeData();
		}

		public static int Count
		{
			get 
			{
			    int ret = 0;
				if (_m_RefData.ByteBuffer != null)
				{
					ret = _m_RefData.ActivityRankRewardDocsLength;
		        }
		        return ret;
			}
		}

		/// <summary>
		/// Reads straight from the buffer by position. With 10 rows, index 9 returns the last row,
		/// while index 10 fails the length check, logs an error and gets row 0 back.
		/// </summary>
		public static ActivityRankRewardDoc ActivityRankRewardDocs(int _index)
		{
			if (_m_RefData.ByteBuffer == null) {
			} else if (_index >= _m_RefData.ActivityRankRewardDocsLength) {
			} else {		
	            ActivityRankRewardDoc? ret = _m_RefData.ActivityRankRewardDocs(_index);
	            if(ret != null)
	            {
	                return (ActivityRankRewardDoc)ret;
	            }
			}

		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return FakeData();
		}
		
		/// <summary>
		/// Row 0 is read once and then reused. At least one loaded row is required.
		/// </summary>
		private static ActivityRankRewardDoc FakeData()
		{
		    if (_m_FakeData.ByteBuffer != null)
		    {
		        return _m_FakeData;
		    }

		    ActivityRankRewardDoc? ret = _m_RefData.ActivityRankRewardDocs(0);
            _m_FakeData = (ActivityRankRewardDoc)ret;
            return (ActivityRankRewardDoc)ret;
		}

		#region RefData

        /// <summary>
        /// Unity runs this once before the first scene loads, so CLRefDataModule already holds the
        /// table when scene code starts.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ActivityRankRewardDocTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            // A null result leaves _m_RefData, _DataDic and isLoaded as they were.
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = ActivityRankRewardDocRefData.GetRootAsActivityRankRewardDocRefData(bb);

            int _DataNum = Count;
            for (int dataIndex = 0; dataIndex < _DataNum; ++dataIndex)
            {
                ActivityRankRewardDoc _tmp = ActivityRankRewardDocs(dataIndex);
                // Duplicate Ids are logged as plain messages and skipped, so the first row wins.
                // Ids 5, 7, 5 at indexes 0 to 2 give two entries, with 5 mapped to index 0, while
                // Count still reports 3.
                if (_DataDic.ContainsKey(_tmp.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _tmp.Id);
                    continue;
                }
                _DataDic.Add(_tmp.Id, _tmp);
            }
			// Reached only after every row has been walked.
			isLoaded = true;
		}

		public void Init()
		{
			LoadData();
		}

		#endregion
	}
}
