/*
 * Serves the GuildLevel FlatBuffers table as static lookups by row index and by Id. Register runs
 * before the first scene loads and places an instance in CLRefDataModule, and Init calls LoadData.
 * LoadData wraps GuildLevel.bytes in a ByteBuffer, keeps the root in _m_RefData and fills _DataDic
 * by Id. Every accessor checks the root's ByteBuffer first, and a missing row logs an error and
 * returns row 0.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{

	/// <summary>
	/// Loads GuildLevel.bytes and indexes rows by Id in a dictionary. Misses log an error and return row 0.
	/// </summary>
	public class GuildLevelTable : IRefData
	{
	    private static string dataFile = "GuildLevel.bytes";
	    /// <summary>
	    /// A null ByteBuffer on this root means the table is unloaded. Count, ContainsKey and both
	    /// getters test it.
	    /// </summary>
	    private static GuildLevelRefData	_m_RefData;
	    private static Dictionary<int, GuildLevel> _DataDic = new Dictionary<int, GuildLevel>();
	    private static GuildLevel _m_FakeData;

		private static bool isLoaded = false;
		private static GuildLevelTable _m_instace;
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

		public static GuildLevel GuildLevelsByKey(int _key)
		{
			// The unloaded case has an empty branch, so it shares the key-miss error path and
			// returns row 0.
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
					ret = _m_RefData.GuildLevelsLength;
		        }
		        return ret;
			}
		}

		public static GuildLevel GuildLevels(int _index)
		{
			// Indexes at or beyond the length log and fall back. With 10 rows, index 10 returns
			// row 0.
			if (_m_RefData.ByteBuffer == null) {
			} else if (_index >= _m_RefData.GuildLevelsLength) {
			} else {		
	            GuildLevel? ret = _m_RefData.GuildLevels(_index);
	            if(ret != null)
	            {
	                return (GuildLevel)ret;
	            }
			}

		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return FakeData();
		}
		
		/// <summary>
		/// Row 0 is read once and then reused. At least one loaded row is required.
		/// </summary>
		private static GuildLevel FakeData()
		{
		    // After the first miss, row 0 is kept here and returned directly.
		    if (_m_FakeData.ByteBuffer != null)
		    {
		        return _m_FakeData;
		    }

		    GuildLevel? ret = _m_RefData.GuildLevels(0);
            _m_FakeData = (GuildLevel)ret;
            return (GuildLevel)ret;
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new GuildLevelTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            // If no bytes are returned, the table stays empty and IsLoaded stays false.
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = GuildLevelRefData.GetRootAsGuildLevelRefData(bb);

            int _DataNum = Count;
            for (int dataIndex = 0; dataIndex < _DataNum; ++dataIndex)
            {
                GuildLevel _tmp = GuildLevels(dataIndex);
                // The first row with a given Id is the one stored, and later rows with that Id are
                // logged and skipped.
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
