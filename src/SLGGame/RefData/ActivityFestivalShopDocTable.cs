/*
 * Loads ActivityFestivalShopDoc.bytes through CLRefDataModule and serves its rows by Id or by
 * position. Register runs before the first scene load and hands an instance to CLRefDataModule;
 * Init runs LoadData, which parses the root and copies each row into _DataDic keyed by Id. All
 * state is static, so every caller shares one loaded table. Lookups that miss log an error and
 * return the first row as a fallback.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{

	public class ActivityFestivalShopDocTable : IRefData
	{
	    private static string dataFile = "ActivityFestivalShopDoc.bytes";
	    private static ActivityFestivalShopDocRefData	_m_RefData;
	    private static Dictionary<int, ActivityFestivalShopDoc> _DataDic = new Dictionary<int, ActivityFestivalShopDoc>();
	    private static ActivityFestivalShopDoc _m_FakeData;

		private static bool isLoaded = false;
		private static ActivityFestivalShopDocTable _m_instace;
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		public static bool ContainsKey(int _key)
		{
			// _m_RefData stays a default struct with a null ByteBuffer until LoadData succeeds, so
			// this is false before loading.
			if (_m_RefData.ByteBuffer == null)
			{
				return false;
			}
		    return _DataDic.ContainsKey(_key);
		}

		public static ActivityFestivalShopDoc ActivityFestivalShopDocsByKey(int _key)
		{
			// Before loading, or for an unknown key, neither branch returns, so control reaches
			// the error log and the fallback row.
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
					ret = _m_RefData.ActivityFestivalShopDocsLength;
		        }
		        return ret;
			}
		}

		public static ActivityFestivalShopDoc ActivityFestivalShopDocs(int _index)
		{
			// An index at or past the vector length skips the read and falls through to the
			// fallback.
			if (_m_RefData.ByteBuffer == null) {
			} else if (_index >= _m_RefData.ActivityFestivalShopDocsLength) {
			} else {		
	            ActivityFestivalShopDoc? ret = _m_RefData.ActivityFestivalShopDocs(_index);
	            if(ret != null)
	            {
	                return (ActivityFestivalShopDoc)ret;
	            }
			}

		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return FakeData();
		}
		
		private static ActivityFestivalShopDoc FakeData()
		{
		    // The first row is cached after its first use, so later misses reuse it instead of
		    // reading the vector again.
		    if (_m_FakeData.ByteBuffer != null)
		    {
		        return _m_FakeData;
		    }

		    ActivityFestivalShopDoc? ret = _m_RefData.ActivityFestivalShopDocs(0);
            _m_FakeData = (ActivityFestivalShopDoc)ret;
            return (ActivityFestivalShopDoc)ret;
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ActivityFestivalShopDocTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            // When the file is not found, the method returns early and isLoaded stays false.
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = ActivityFestivalShopDocRefData.GetRootAsActivityFestivalShopDocRefData(bb);

            // Count reads _m_RefData, so it has to be taken after the root is assigned above.
            int _DataNum = Count;
            for (int dataIndex = 0; dataIndex < _DataNum; ++dataIndex)
            {
                ActivityFestivalShopDoc _tmp = ActivityFestivalShopDocs(dataIndex);
                // With duplicate Ids the earliest row wins: if rows 0 and 3 both have Id 7, row 0
                // stays in _DataDic and row 3 is logged and skipped.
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
