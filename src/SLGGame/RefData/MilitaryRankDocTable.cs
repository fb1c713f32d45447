/*
 * Keeps the military rank reference data as static state loaded from a FlatBuffers file. Register
 * runs before the first scene loads and hands an instance to CLRefDataModule, whose call to Init
 * loads the bytes, wraps them and indexes every entry by Id. Key lookups use that dictionary,
 * while index lookups read the buffer directly. A miss logs an error and returns a fallback entry
 * instead of failing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
    public class MilitaryRankDocTable : IRefData
    {
        private static MilitaryRankDocRefData _m_RefData;
        private static MilitaryRankDoc _m_FakeData;
        private static bool isLoaded = false;
        public static bool IsLoaded { get { return isLoaded; }}
        private static string dataFile = "MilitaryRankDoc.bytes";
        private static Dictionary<int, MilitaryRankDoc> _DataDic = new Dictionary<int, MilitaryRankDoc>();

        public static bool ContainsKey(int _key)
        {
            // Before loading, the struct's buffer is null, so this answers false without
            // consulting the dictionary.
            if (_m_RefData.ByteBuffer == null)
                return false;
            return _DataDic.ContainsKey(_key);
        }

        public static MilitaryRankDoc MilitaryRankDocsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

		public static int Count
		{
			get
			{
				int count = 0;
				if(_m_RefData.ByteBuffer != null)
				{
					count = _m_RefData.MilitaryRankDocsLength;
				}
				return count;
			}
		}

		public static MilitaryRankDoc MilitaryRankDocs(int _index)
		{
			// The buffer check keeps reads off an unloaded table, and the length check stops reads
			// past the vector's end.
			if (_m_RefData.ByteBuffer != null && _index < _m_RefData.MilitaryRankDocsLength)
			{
				MilitaryRankDoc? data = _m_RefData.MilitaryRankDocs(_index);
			    if(data != null)
			        return data.Value;
			}
			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
			return FakeData();
		}

		private static MilitaryRankDoc FakeData()
		{
			// The fallback is the entry at index 0, cached on first use so that later misses
			// return the same value.
			if (_m_FakeData.ByteBuffer != null)
				return _m_FakeData;

			MilitaryRankDoc? data = _m_RefData.MilitaryRankDocs(0);
	        _m_FakeData = data.Value;
	        return data.Value;
		}

	    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new MilitaryRankDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }
        private static void LoadData()
        {
            byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (bytes != null)
            {
                FlatBuffers.ByteBuffer byteBuffer = new FlatBuffers.ByteBuffer(bytes );
                _m_RefData = MilitaryRankDocRefData.GetRootAsMilitaryRankDocRefData(byteBuffer);
            	int count = Count;
            	for (int i = 0; i < count; i++)
            	{
            		MilitaryRankDoc _Data = MilitaryRankDocs(i);
            		// When an Id repeats, the first entry stays in the dictionary and each later
            		// one is only logged.
            		if (_DataDic.ContainsKey(_Data.Id))
            			Debug.LogFormat("{0} Key重复!", _Data.Id);
            		else
            			_DataDic.Add(_Data.Id, _Data);
            	}

                // This is set only when the file's bytes were found. Otherwise the table stays
                // empty and Count reports 0.
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }
        
        private static MilitaryRankDocTable _m_instace = null;
    }
}
