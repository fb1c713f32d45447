/*
 * Serves the GuildJurisdictionDoc FlatBuffers table as static lookups by row index and by Id.
 * Register runs before the first scene loads and registers an instance with CLRefDataModule, and
 * Init calls LoadData to read GuildJurisdictionDoc.bytes. LoadData stores the root and indexes
 * rows by Id, and all members share that static state. Before loading, Count is 0 and ContainsKey
 * is false, and both getters log and fall back to row 0.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{

	/// <summary>
	/// Loads GuildJurisdictionDoc.bytes and indexes rows by Id in a dictionary. Misses log an error and return row 0.
	/// </summary>
	public class GuildJurisdictionDocTable : IRefData
	{
	    private static string dataFile = "GuildJurisdictionDoc.bytes";
	    /// <summary>
	    /// The root's ByteBuffer is null until LoadData runs, and each accessor checks it before
	    /// reading.
	    /// </summary>
	    private static GuildJurisdictionDocRefData	_m_RefData;
	    private static Dictionary<int, GuildJurisdictionDoc> _DataDic = new Dictionary<int, GuildJurisdictionDoc>();
	    private static GuildJurisdictionDoc _m_FakeData;

		private static bool isLoaded = false;
		private static GuildJurisdictionDocTable _m_instace;
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		/// <summary>
		/// This returns false both for an unloaded table and for an Id that is not in _DataDic.
		/// </summary>
		public static bool ContainsKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null)
			{
				return false;
			}
		    return _DataDic.ContainsKey(_key);
		}

		public static GuildJurisdictionDoc GuildJurisdictionDocsByKey(int _key)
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
					ret = _m_RefData.GuildJurisdictionDocsLength;
		        }
		        return ret;
			}
		}

		public static GuildJurisdictionDoc GuildJurisdictionDocs(int _index)
		{
			// Any index at or beyond the row count logs an error. For 6 rows, indexes 6 and up
			// return row 0.
			if (_m_RefData.ByteBuffer == null) {
			} else if (_index >= _m_RefData.GuildJurisdictionDocsLength) {
			} else {		
	            GuildJurisdictionDoc? ret = _m_RefData.GuildJurisdictionDocs(_index);
	            if(ret != null)
	            {
	                return (GuildJurisdictionDoc)ret;
	            }
			}

		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return FakeData();
		}
		
		/// <summary>
		/// Row 0 is read once and then reused. At least one loaded row is required.
		/// </summary>
		private static GuildJurisdictionDoc FakeData()
		{
		    if (_m_FakeData.ByteBuffer != null)
		    {
		        return _m_FakeData;
		    }

		    // At least one loaded row is required here, because row 0 is read straight from the
		    // buffer on the first fallback.
		    GuildJurisdictionDoc? ret = _m_RefData.GuildJurisdictionDocs(0);
            _m_FakeData = (GuildJurisdictionDoc)ret;
            return (GuildJurisdictionDoc)ret;
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new GuildJurisdictionDocTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            // Without bytes, the early return leaves _m_RefData unset and IsLoaded false.
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = GuildJurisdictionDocRefData.GetRootAsGuildJurisdictionDocRefData(bb);

            // The loop walks rows in buffer order, so when Ids collide, the earliest row is the
            // one that is kept.
            int _DataNum = Count;
            for (int dataIndex = 0; dataIndex < _DataNum; ++dataIndex)
            {
                GuildJurisdictionDoc _tmp = GuildJurisdictionDocs(dataIndex);
                // The duplicate goes to an info log and the row is skipped, so Add never throws on
                // a repeated key.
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
