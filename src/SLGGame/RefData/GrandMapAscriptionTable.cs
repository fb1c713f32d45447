/*
 * Reads the GrandMapAscription FlatBuffers file into memory and keeps a dictionary from each row's
 * Id to that row, so callers can test for a key, fetch by key or fetch by index. Register runs
 * before scene load to create an instance and pass it to CLRefDataModule, and Init runs LoadData.
 * All state is static and shared by every caller. isLoaded stays false when the data file yields
 * null, and lookups then report missing data.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
	public class GrandMapAscriptionTable:IRefData
	{
	 /// <summary>
        /// 内部数据
        /// </summary> 
        private static GrandMapAscriptionRefData _m_RefData;

        private static GrandMapAscription _m_FakeData;//虚构数据
        private static bool isLoaded = false;

        private static string dataFile = "GrandMapAscription.bytes";

        public static bool IsLoaded
        {
            get { return isLoaded; }
        }
        /// <summary>
        /// 查询字典
        /// </summary>
        private static Dictionary<int, GrandMapAscription> _DataDic = new Dictionary<int, GrandMapAscription>();

        /// <summary>
        /// 内部是否包含key
        /// </summary>
        public static bool ContainsKey(int _key)
        {
            // Before LoadData sets the root, the struct holds no buffer, so this answers false
            // without consulting the dictionary.
            if (_m_RefData.ByteBuffer == null)
                return false;

            return _DataDic.ContainsKey(_key); 
        }

        /// <summary>
        /// 通过key查找内部数据
        /// </summary>
        public static GrandMapAscription GrandMapAscriptionsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];
            }

            // Reached both for keys absent from the data and for calls made before loading.
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }

		/// <summary>
	    /// 内部数据数量
	    /// </summary>
	    public static int Count
		{
			get
			{
				int count = 0;
				if (_m_RefData.ByteBuffer != null)
				{
					// This length comes from the FlatBuffers vector, so it can exceed the
					// dictionary's size when Ids repeat.
					count = _m_RefData.GrandMapAscriptionsLength;
				}
				return count;
			}
		}

		/// <summary>
	    /// 通过索引查找内部数据
	    /// </summary>
	    public static GrandMapAscription GrandMapAscriptions(int _index)
	    {
			if (_m_RefData.ByteBuffer != null)
			{
				if (_index < _m_RefData.GrandMapAscriptionsLength)
				{
					// The accessor returns a nullable row, and an empty slot falls through to the
					// error path below.
					var data = _m_RefData.GrandMapAscriptions(_index);
					if (data.HasValue)
						return data.Value;
				}
			}

	        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
	        return FakeData();
	    }

	    /// <summary>
	    /// 返回假数据
	    /// </summary>
	    /// <returns></returns>
	    private static GrandMapAscription FakeData()
	    {
	        if (_m_FakeData.ByteBuffer != null)
	            return _m_FakeData;

	        // Row 0 is copied into the cache, so every later miss returns this same row.
	        var data = _m_RefData.GrandMapAscriptions(0).Value;
            _m_FakeData = data;
            return data;            
	    }

		private static GrandMapAscriptionTable _m_instace;

		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]

        public static void Register()
        {
            _m_instace = new GrandMapAscriptionTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private static void LoadData()
        {			
            var buff = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (buff != null)
            {
                FlatBuffers.ByteBuffer bb = new FlatBuffers.ByteBuffer(buff);
                _m_RefData = GrandMapAscriptionRefData.GetRootAsGrandMapAscriptionRefData(bb);

				int conut = Count;
                for (int i = 0; i < conut; i++)
                {
                    var data = GrandMapAscriptions(i);

                    // A repeated Id is only logged, and the first row with that Id stays in the
                    // dictionary.
                    if (_DataDic.ContainsKey(data.Id))
                        Debug.LogFormat("{0} Key重复!",data.Id);
                    else
                    _DataDic.Add(data.Id, data);
                }
                // Set only when the data file was found and indexed.
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }
	}
}
