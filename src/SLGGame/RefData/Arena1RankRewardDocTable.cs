/*
 * Provides arena rank reward rows from a FlatBuffers file through static getters. Register runs
 * before the first scene and gives CLRefDataModule an instance. Init then calls LoadData, which
 * sets _m_RefData from the bytes and copies rows 0 through Count - 1 into _DataDic by Id. Index
 * lookups go to the buffer and key lookups to the dictionary, and every miss logs an error and
 * returns the cached row 0.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{

	/// <summary>
	/// Loads Arena1RankRewardDoc.bytes and indexes rows by Id in a dictionary. Misses log an error and return row 0.
	/// </summary>
	public class Arena1RankRewardDocTable : IRefData
	{
	    private static string dataFile = "Arena1RankRewardDoc.bytes";
	    private static Arena1RankRewardDocRefData	_m_RefData;
	    private static Dictionary<int, Arena1RankRewardDoc> _DataDic = new Dictionary<int, Arena1RankRewardDoc>();
	    private static Arena1RankRewardDoc _m_FakeData;

		private static bool isLoaded = false;
		private static Arena1RankRewardDocTable _m_instace;
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		/// <summary>
		/// Returns false before a load, because the root's ByteBuffer is still null; after it,
		/// answers from _DataDic.
		/// </summary>
		public static bool ContainsKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null)
			{
				return false;
			}
		    return _DataDic.ContainsKey(_key);
		}

		public static Arena1RankRewardDoc Arena1RankRewardDocsByKey(int _key)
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
					ret = _m_RefData.Arena1RankRewardDocsLength;
		        }
		        return ret;
			}
		}

		/// <summary>
		/// With 5 rows, index 2 returns the third row from the buffer, and index 5 logs an error
		/// and returns row 0.
		/// </summary>
		public static Arena1RankRewardDoc Arena1RankRewardDocs(int _index)
		{
			if (_m_RefData.ByteBuffer == null) {
			} else if (_index >= _m_RefData.Arena1RankRewardDocsLength) {
			} else {		
	            // A non-null nullable struct is unwrapped and returned; a null one drops to the
	            // logged fallback.
	            Arena1RankRewardDoc? ret = _m_RefData.Arena1RankRewardDocs(_index);
	            if(ret != null)
	            {
	                return (Arena1RankRewardDoc)ret;
	            }
			}

		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return FakeData();
		}
		
		/// <summary>
		/// Row 0 is read once and then reused. At least one loaded row is required.
		/// </summary>
		private static Arena1RankRewardDoc FakeData()
		{
		    if (_m_FakeData.ByteBuffer != null)
		    {
		        return _m_FakeData;
		    }

		    Arena1RankRewardDoc? ret = _m_RefData.Arena1RankRewardDocs(0);
            _m_FakeData = (Arena1RankRewardDoc)ret;
            return (Arena1RankRewardDoc)ret;
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new Arena1RankRewardDocTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = Arena1RankRewardDocRefData.GetRootAsArena1RankRewardDocRefData(bb);

            // Count must be read after _m_RefData is assigned; earlier it would be 0 and the loop
            // would index nothing.
            int _DataNum = Count;
            for (int dataIndex = 0; dataIndex < _DataNum; ++dataIndex)
            {
                Arena1RankRewardDoc _tmp = Arena1RankRewardDocs(dataIndex);
                // Ids 3, 3, 4 leave 3 mapped to index 0 and 4 mapped to index 2, with one log line
                // for index 1.
                if (_DataDic.ContainsKey(_tmp.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _tmp.Id);
                    continue;
                }
                _DataDic.Add(_tmp.Id, _tmp);
            }
			isLoaded = true;
		}

		public void Init()
		{
			LoadData();
		}

		#endregion
	}
}
