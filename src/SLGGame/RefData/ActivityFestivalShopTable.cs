/*
 * Loads ActivityFestivalShop.bytes through CLRefDataModule and lets callers read shop rows by Id
 * or by index. Register, run before the first scene, gives CLRefDataModule an instance whose Init
 * calls LoadData; LoadData parses the root and indexes every row by Id in _DataDic. The static
 * fields are shared by all callers. A failed lookup logs an error and falls back to the first row.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{

	public class ActivityFestivalShopTable : IRefData
	{
	    private static string dataFile = "ActivityFestivalShop.bytes";
	    private static ActivityFestivalShopRefData	_m_RefData;
	    private static Dictionary<int, ActivityFestivalShop> _DataDic = new Dictionary<int, ActivityFestivalShop>();
	    private static ActivityFestivalShop _m_FakeData;

		private static bool isLoaded = false;
		private static ActivityFestivalShopTable _m_instace;
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		public static bool ContainsKey(int _key)
		{
			// Until LoadData assigns the root, _m_RefData is a default struct whose ByteBuffer is
			// null, so no key is reported.
			if (_m_RefData.ByteBuffer == null)
			{
				return false;
			}
		    return _DataDic.ContainsKey(_key);
		}

		public static ActivityFestivalShop ActivityFestivalShopsByKey(int _key)
		{
			// If the data is not loaded or the key is absent, no branch returns, and the error is
			// logged before the fallback.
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
					ret = _m_RefData.ActivityFestivalShopsLength;
		        }
		        return ret;
			}
		}

		public static ActivityFestivalShop ActivityFestivalShops(int _index)
		{
			// Indices at or beyond ActivityFestivalShopsLength go to the fallback without touching
			// the vector.
			if (_m_RefData.ByteBuffer == null) {
			} else if (_index >= _m_RefData.ActivityFestivalShopsLength) {
			} else {		
	            ActivityFestivalShop? ret = _m_RefData.ActivityFestivalShops(_index);
	            if(ret != null)
	            {
	                return (ActivityFestivalShop)ret;
	            }
			}

		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return FakeData();
		}
		
		private static ActivityFestivalShop FakeData()
		{
		    // _m_FakeData caches row 0 once it has been read, so repeated misses return the same
		    // row.
		    if (_m_FakeData.ByteBuffer != null)
		    {
		        return _m_FakeData;
		    }

		    ActivityFestivalShop? ret = _m_RefData.ActivityFestivalShops(0);
            _m_FakeData = (ActivityFestivalShop)ret;
            return (ActivityFestivalShop)ret;
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ActivityFestivalShopTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            // Without the file, the method stops here and IsLoaded keeps returning false.
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = ActivityFestivalShopRefData.GetRootAsActivityFestivalShopRefData(bb);

            // Count depends on _m_RefData, so it is read only after the root has been set.
            int _DataNum = Count;
            for (int dataIndex = 0; dataIndex < _DataNum; ++dataIndex)
            {
                ActivityFestivalShop _tmp = ActivityFestivalShops(dataIndex);
                // A repeated Id keeps the row indexed first; for Ids 5, 9, 5 the dictionary holds
                // rows 0 and 1, and row 2 is logged and skipped.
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
