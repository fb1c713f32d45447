/*
 * Holds ServerNameDoc records from ServerNameDoc.bytes in static fields and answers lookups by Id
 * or by index. Register runs before the first scene loads and hands an instance to
 * CLRefDataModule. Init calls LoadData, which fills _DataDic from the parsed root and then sets
 * IsLoaded. Missed lookups log an error and return record 0.
 */
namespace SLGGame.RefData
{
    using UnityEngine;
    using System.Collections.Generic;
    using FlatBuffers;
    public class ServerNameDocTable : IRefData
    
    {
        private static string dataFile = "ServerNameDoc.bytes";
        private static ServerNameDocRefData _m_RefData;
        private static ServerNameDoc _m_FakeData;

        private static bool isLoaded;
        public static bool IsLoaded { get { return isLoaded; } }

        private static Dictionary<int, ServerNameDoc> _DataDic = new Dictionary<int, ServerNameDoc>();

        public ServerNameDocTable()
		{
		}

		public static bool ContainsKey(int _key)
		{
			// Until a file has been parsed, _m_RefData is a default struct with a null ByteBuffer,
			// so every key reports absent.
			if (_m_RefData.ByteBuffer == null)
			{
				return false;
			}
			return _DataDic.ContainsKey(_key);
		}

		public static ServerNameDoc ServerNameDocsByKey(int _key)
		{
			// Lookups by Id go through _DataDic, not the binary search on the buffer, so they do
			// not depend on how the vector was sorted.
			if (_m_RefData.ByteBuffer != null)
			{
				if (_DataDic.ContainsKey(_key))
				{
					return _DataDic[_key];
				}
			}
			Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
			return FakeData();
		}
        
		public static int Count
        {
			get
            {
				int count = 0;
				if (_m_RefData.ByteBuffer != null)
                {
					count = _m_RefData.ServerNameDocsLength;
				}
				return count;
			}
		}

		public static ServerNameDoc ServerNameDocs(int _index)
        {
			if (_m_RefData.ByteBuffer != null)
			{
			    // An index at or beyond the length goes straight to the error path.
			    if (_index < _m_RefData.ServerNameDocsLength)
				{
					var _spt = _m_RefData.ServerNameDocs(_index);
					if(_spt.HasValue)
                   {
                   	return _spt.Value;
                   }
				}
			}
			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
			return FakeData();
		}
        /// <summary>
        /// Record 0 is fetched once and cached, then returned for every failed lookup after that.
        /// </summary>
        private static ServerNameDoc FakeData()
		{
			if (_m_FakeData.ByteBuffer != null)
			{
				return _m_FakeData;
			}
			var _spt = _m_RefData.ServerNameDocs(0);
			_m_FakeData = _spt.Value;
			return _spt.Value;
		}
		static ServerNameDocTable _m_instace;
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new ServerNameDocTable();
			CLRefDataModule.AddRefData(_m_instace);
		}
		/// <summary>
		/// 同步加载所有数据
		/// </summary>
		private static void LoadData()
		{
			var _bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
			// When no bytes come back, nothing is parsed and IsLoaded stays false.
			if (_bytes != null)
			{
				ByteBuffer bb = new ByteBuffer(_bytes);
				_m_RefData = ServerNameDocRefData.GetRootAsServerNameDocRefData(bb);

				int count = Count;

				for (int i = 0; i < count; i++)
				{
					var _spt = ServerNameDocs(i);

					// A repeated Id is logged and skipped, so the dictionary keeps the earliest
					// record with that Id.
					if (_DataDic.ContainsKey(_spt.Id))
					{
					    Debug.LogFormat("{0} Key重复!",_spt.Id);
						continue;
					}
					_DataDic.Add(_spt.Id, _spt);
				}

				isLoaded = true;
			}
		}

		public void Init()
		{
			LoadData();
		}
    }
}
