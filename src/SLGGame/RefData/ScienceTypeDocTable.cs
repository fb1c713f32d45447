/*
 * Loads the ScienceTypeDoc FlatBuffers file into static state and serves its records either by Id
 * or by position. Unity calls Register before the first scene loads, which gives an instance to
 * CLRefDataModule. Init then runs LoadData, which parses the root, copies every record into
 * _DataDic keyed by Id and sets IsLoaded. Because all fields are static, every caller shares one
 * buffer and one dictionary. A lookup that misses logs an error and returns the first record
 * instead.
 */
namespace SLGGame.RefData
{
    using UnityEngine;
    using System.Collections.Generic;
    using FlatBuffers;
    public class ScienceTypeDocTable : IRefData
    
    {
        private static string dataFile = "ScienceTypeDoc.bytes";
        private static ScienceTypeDocRefData _m_RefData;
        private static ScienceTypeDoc _m_FakeData;

        private static bool isLoaded;
        public static bool IsLoaded { get { return isLoaded; } }

        private static Dictionary<int, ScienceTypeDoc> _DataDic = new Dictionary<int, ScienceTypeDoc>();

        public ScienceTypeDocTable()
		{
		}

		public static bool ContainsKey(int _key)
		{
			// A default struct holds a null ByteBuffer, so this stays false until LoadData has
			// parsed the file.
			if (_m_RefData.ByteBuffer == null)
			{
				return false;
			}
			return _DataDic.ContainsKey(_key);
		}

		public static ScienceTypeDoc ScienceTypeDocsByKey(int _key)
		{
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
					count = _m_RefData.ScienceTypeDocsLength;
				}
				return count;
			}
		}

		public static ScienceTypeDoc ScienceTypeDocs(int _index)
        {
			if (_m_RefData.ByteBuffer != null)
			{
			    // Indexes at or beyond ScienceTypeDocsLength skip the accessor and go to the error
			    // log and FakeData.
			    if (_index < _m_RefData.ScienceTypeDocsLength)
				{
					var _spt = _m_RefData.ScienceTypeDocs(_index);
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
        /// The first call copies record 0 into _m_FakeData, and every later miss returns that
        /// cached copy.
        /// </summary>
        private static ScienceTypeDoc FakeData()
		{
			if (_m_FakeData.ByteBuffer != null)
			{
				return _m_FakeData;
			}
			var _spt = _m_RefData.ScienceTypeDocs(0);
			_m_FakeData = _spt.Value;
			return _spt.Value;
		}
		static ScienceTypeDocTable _m_instace;
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new ScienceTypeDocTable();
			CLRefDataModule.AddRefData(_m_instace);
		}
		/// <summary>
		/// 同步加载所有数据
		/// </summary>
		private static void LoadData()
		{
			var _bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
			if (_bytes != null)
			{
				ByteBuffer bb = new ByteBuffer(_bytes);
				_m_RefData = ScienceTypeDocRefData.GetRootAsScienceTypeDocRefData(bb);

				int count = Count;

				// Each record goes through ScienceTypeDocs(i), so the index check above also
				// applies here.
				for (int i = 0; i < count; i++)
				{
					var _spt = ScienceTypeDocs(i);

					// When Ids repeat, the first record kept wins. For example, Ids 3, 5, 3 leave
					// two entries, and Count stays 3.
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
