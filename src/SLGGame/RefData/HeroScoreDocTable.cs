/*
 * Serves rows of the HeroScoreDoc.bytes FlatBuffers table to game code, either by Id or by
 * position. Register runs before the first scene loads and hands an instance to CLRefDataModule.
 * Init then runs LoadData, which fetches the bytes, sets the root table and fills the static Id
 * map by walking every position once. All state is static and shared. Each accessor checks the
 * root buffer first, so calls made before loading take their false, zero or fallback path.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{

	/// <summary>
	/// Loads HeroScoreDoc.bytes and indexes rows by Id in a dictionary. Misses log an error and return row 0.
	/// </summary>
	public class HeroScoreDocTable : IRefData
	{
	    private static string dataFile = "HeroScoreDoc.bytes";
	    /// <summary>
	    /// Its ByteBuffer stays null until LoadData parses a file, and every accessor reads that as
	    /// not loaded.
	    /// </summary>
	    private static HeroScoreDocRefData	_m_RefData;
	    /// <summary>
	    /// Holds the first row seen for each Id and is never cleared between loads.
	    /// </summary>
	    private static Dictionary<int, HeroScoreDoc> _DataDic = new Dictionary<int, HeroScoreDoc>();
	    private static HeroScoreDoc _m_FakeData;

		private static bool isLoaded = false;
		private static HeroScoreDocTable _m_instace;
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

		public static HeroScoreDoc HeroScoreDocsByKey(int _key)
		{
			// An unloaded table and an unknown key share the path below: with Ids 1001 and 1002
			// loaded, key 1003 logs an error and returns row 0.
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
					ret = _m_RefData.HeroScoreDocsLength;
		        }
		        return ret;
			}
		}

		public static HeroScoreDoc HeroScoreDocs(int _index)
		{
			if (_m_RefData.ByteBuffer == null) {
			} else if (_index >= _m_RefData.HeroScoreDocsLength) {
			} else {		
	            HeroScoreDoc? ret = _m_RefData.HeroScoreDocs(_index);
	            if(ret != null)
	            {
	                return (HeroScoreDoc)ret;
	            }
			}

		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return FakeData();
		}
		
		/// <summary>
		/// Row 0 is read once and then reused. At least one loaded row is required.
		/// </summary>
		private static HeroScoreDoc FakeData()
		{
		    if (_m_FakeData.ByteBuffer != null)
		    {
		        return _m_FakeData;
		    }

		    HeroScoreDoc? ret = _m_RefData.HeroScoreDocs(0);
            _m_FakeData = (HeroScoreDoc)ret;
            return (HeroScoreDoc)ret;
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new HeroScoreDocTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = HeroScoreDocRefData.GetRootAsHeroScoreDocRefData(bb);

            int _DataNum = Count;
            for (int dataIndex = 0; dataIndex < _DataNum; ++dataIndex)
            {
                HeroScoreDoc _tmp = HeroScoreDocs(dataIndex);
                // First Id wins: if rows 0 and 3 both carry Id 7, row 0 stays and row 3 is logged
                // and skipped.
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
