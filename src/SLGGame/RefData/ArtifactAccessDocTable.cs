/*
 * Loads the ArtifactAccessDoc table from FlatBuffers bytes supplied by CLRefDataModule and serves
 * entries by Id or by index. Register runs before the first scene loads and hands an instance to
 * CLRefDataModule; Init then calls LoadData, which parses the buffer and fills a static dictionary
 * keyed by Id. All state is static and shared by every caller. Lookups that miss log an error and
 * return the table's first entry as a placeholder.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Scripting;

namespace SLGGame.RefData
{
    public class ArtifactAccessDocTable : IRefData
    {
        static string dataFile = "ArtifactAccessDoc.bytes";
        /// <summary>
        /// Maps Id to entry; filled by LoadData, where a repeated Id keeps the first entry seen.
        /// </summary>
        static Dictionary<int, ArtifactAccessDoc> _DataDic = new Dictionary<int, ArtifactAccessDoc>();
        private static ArtifactAccessDocRefData _m_RefData;
        /// <summary>
        /// Cached placeholder for failed lookups; it stays a default struct with a null ByteBuffer
        /// until FakeData first runs.
        /// </summary>
        private static ArtifactAccessDoc _m_FakeData;

        public static bool IsLoaded { get { return isLoaded; } }
        
        private static bool isLoaded = false;

        private static ArtifactAccessDocTable _m_instace;

        public ArtifactAccessDocTable() { }


		public static bool ContainsKey(int _key)
		{
            // A default ArtifactAccessDocRefData has a null ByteBuffer, which is how the members
            // here tell that no data has been loaded.
            if (_m_RefData.ByteBuffer == null)
                return false;
            return _DataDic.ContainsKey(_key);
		}

		/// <summary>
		/// 寻找 ArtifactAccessDoc.
		/// </summary>
		/// <param name="_key">选择Bean的key关键字</param>
		/// <returns>返回 ArtifactAccessDoc, 若没有找到则返回一个 Fake</returns>
		public static ArtifactAccessDoc ArtifactAccessDocsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
                return _DataDic[_key];
            else
            {
                Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
                return FakeData();
            }
        }

        /// <summary>
        /// 全部 ArtifactAccessDoc 的数量
        /// </summary>
        /// <value>全部 ArtifactAccessDoc 的数量.</value>
        public static int Count
        {
            get 
            {
                int count = 0;
                if (_m_RefData.ByteBuffer != null)
                    count = _m_RefData.ArtifactAccessDocsLength;
                return count;
            }
        }

        /// <summary>
        /// 按下标寻找 ArtifactAccessDoc.
        /// </summary>
        /// <param name="_index">选择Bean的index</param>
        /// <returns>返回 ArtifactAccessDoc, 若下标越界则返回一个 Fake</returns>
        public static ArtifactAccessDoc ArtifactAccessDocs(int _index)
        {

            // The HasValue check covers a buffer whose vector field is absent, where the accessor
            // returns null.
            if (_m_RefData.ByteBuffer != null
                && _index < _m_RefData.ArtifactAccessDocsLength
                && _m_RefData.ArtifactAccessDocs(_index).HasValue)
                return _m_RefData.ArtifactAccessDocs(_index).Value;
            else
            {
                Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
                return FakeData();
            }
        }

        /// <summary>
        /// 默认返回数据表中第一个 ArtifactAccessDoc
        /// </summary>
        /// <returns>数据表中第一个 ArtifactAccessDoc</returns>
        private static ArtifactAccessDoc FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
                return _m_FakeData;
            else
            {
                // The first entry is cached, so after a miss on, say, key 99, every later miss
                // returns that same entry.
                var data = _m_RefData.ArtifactAccessDocs(0).Value;
                _m_FakeData = data;
                return data;
            }
        }



	/// <summary>
	/// 将表注册到数据管理模块
	/// </summary>
	[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	public static void Register()
	{
		_m_instace = new ArtifactAccessDocTable();
		CLRefDataModule.AddRefData(_m_instace);
	}
            private static void LoadData()
        {
            // 先判断数据是否已经加载完毕，在开始解析。
            var dataBytes = CLRefDataModule.GetFlatBuffersData(dataFile);
            // When the module has no bytes for this file, nothing is parsed and IsLoaded stays
            // false.
            if (dataBytes != null)
			{
				var dataBuffer = new FlatBuffers.ByteBuffer(dataBytes);
				_m_RefData = ArtifactAccessDocRefData.GetRootAsArtifactAccessDocRefData(dataBuffer);

				// Entries are read straight from the buffer by index; the dictionary stores struct
				// views that still point into dataBuffer.
				var v = Count;
				for (int i = 0; i < v; ++i)
				{
					var bean = ArtifactAccessDocs(i);
					// A duplicate Id is only logged, not treated as an error, and the later entry
					// is dropped.
					if (_DataDic.ContainsKey(bean.Id))
                    {
						Debug.LogFormat("{0} Key重复!", bean.Id);
                        continue;
                    }
					_DataDic.Add(bean.Id, bean);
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
