/*
 * Loads GuildGoals.bytes once through CLRefDataModule into a static FlatBuffers root, indexes
 * every row by Id in a static dictionary, and then serves rows by Id or by position. Register runs
 * before the first scene loads and hands an instance to CLRefDataModule, and Init calls LoadData.
 * A failed lookup logs an error and returns the first row as a fallback instead of throwing.
 */
using System.Collections.Generic;
using FlatBuffers;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame.RefData {
	public class GuildGoalsTable : IRefData {

		private static string dataFile = "GuildGoals.bytes";

		private static GuildGoalsRefData _m_RefData;

		private static GuildGoals _m_FakeData;

        private static bool isLoaded = false;

        private static System.Collections.Generic.Dictionary<int, GuildGoals> _DataDic = new System.Collections.Generic.Dictionary<int, GuildGoals>();

        public GuildGoalsTable()
        {

        }

        public static bool IsLoaded
        {
            get { return isLoaded; }
        }

        public static bool ContainsKey(int _key)
        {
            // A null ByteBuffer means no data has been loaded yet, because _m_RefData still holds
            // its default value.
            if (_m_RefData.ByteBuffer == null)
                return false;
            return _DataDic.ContainsKey(_key);
        }

        public static GuildGoals GuildGoalssByKey(int _key)
		{
			if (_m_RefData.ByteBuffer != null) {
                if (_DataDic.ContainsKey(_key))
                {
                    return _DataDic[_key];
                }
			}
			Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
			return FakeData();
		}

		public static int Count{
			get {
                int count = 0;
				if (_m_RefData.ByteBuffer != null) {
					count = _m_RefData.GuildGoalssLength;
				}
				return count;
			}
		}	

		public static GuildGoals GuildGoalss(int _index)
		{
			if (_m_RefData.ByteBuffer != null) {
				if (_index < _m_RefData.GuildGoalssLength ) {
					var _tmpData = _m_RefData.GuildGoalss (_index);
					if (_tmpData.HasValue) {
						return _tmpData.Value;
					}
				}
			}
			Debug.LogErrorFormat (" 下标 = {0} 的数据不存在", _index);
			return FakeData ();
		}

		/// <summary>
		/// Caches row 0 on first use so that later misses reuse it; this relies on the table
		/// holding at least one row.
		/// </summary>
		private static GuildGoals FakeData(){
			if (_m_FakeData.ByteBuffer != null) {
				return _m_FakeData;
			}
			var _tmpData = _m_RefData.GuildGoalss (0);
			_m_FakeData = _tmpData.Value;
			return _tmpData.Value;
		}

        private static GuildGoalsTable _m_instace;
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new GuildGoalsTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        private static void LoadData()
        {
            var _data = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (_data != null)
            {
                ByteBuffer _tmpByteBuffer = new ByteBuffer(_data);
                _m_RefData = GuildGoalsRefData.GetRootAsGuildGoalsRefData(_tmpByteBuffer);
                int _tmpCount = GuildGoalsTable.Count;
                for (int i = 0; i < _tmpCount; i++)
                {
                    var _tmpdata = GuildGoalsTable.GuildGoalss(i);
                    // When two rows share an Id, the earlier row stays in the dictionary and each
                    // later one is only logged.
                    if (_DataDic.ContainsKey(_tmpdata.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", _tmpdata.Id);
                        continue;
                    }
                    _DataDic.Add(_tmpdata.Id, _tmpdata);
                }
                // Set only when data was returned, so IsLoaded stays false if the file could not
                // be read.
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }
    }
}
