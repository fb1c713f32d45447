/*
 * Loads the artifact upgrade data file into static state and serves records by index or by Id.
 * Register runs before the first scene loads and hands an instance to CLRefDataModule. Init then
 * reads the bytes, roots the buffer and fills a dictionary keyed by Id. A lookup that misses logs
 * an error and returns the first record as a placeholder.
 */
using UnityEngine;
using FlatBuffers;
using System.Collections.Generic;
namespace SLGGame.RefData
{
	public class ArtifactUpDocTable : IRefData
	{
		private static ArtifactUpDocRefData _m_RefData;
		private static ArtifactUpDoc _m_FakeData;
		static string dataFile = "ArtifactUpDoc.bytes";
		static bool isLoaded = false;
		static ArtifactUpDocTable _m_instace = null;
	
		public static bool IsLoaded { get { return isLoaded; } }
		
		/// <summary>
		/// Filled only by LoadData. When two records share an Id, the one read first is kept.
		/// </summary>
		static Dictionary <int, ArtifactUpDoc> _DataDic = new Dictionary<int, ArtifactUpDoc>();
		
		
		public static bool ContainsKey(int _key)
		{
			// Until data is loaded the struct's buffer is null, so every key reports missing.
			if(_m_RefData.ByteBuffer == null)
				return false;
			return _DataDic.ContainsKey(_key);
		}
		
		public static ArtifactUpDoc ArtifactUpDocsByKey(int _key)
		{
			if(_m_RefData.ByteBuffer != null)
			{
				
				if(_DataDic.ContainsKey(_key))
					return _DataDic[_key];
				
			}
			
			Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
			return FakeData();
		}
		
		/// <summary>
		/// Zero until a buffer has been loaded.
		/// </summary>
		public static int Count{get{return _m_RefData.ByteBuffer != null?_m_RefData.ArtifactUpDocsLength:0;}}
		public static ArtifactUpDoc ArtifactUpDocs(int _index)
		{
			if(_m_RefData.ByteBuffer != null)
			{
				if(_index < _m_RefData.ArtifactUpDocsLength)
				{
					var _datacache = _m_RefData.ArtifactUpDocs(_index);
					if(_datacache.HasValue)
						return _datacache.Value;
				}
				
			}
			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
			return FakeData();
		}
		
		/// <summary>
		/// Caches record 0 on first use, so later misses all return that same struct.
		/// </summary>
		static ArtifactUpDoc FakeData()
		{
			if(_m_FakeData.ByteBuffer ==null)
			{
				var _datacache = _m_RefData.ArtifactUpDocs(0);
				_m_FakeData = _datacache.Value;
				return _datacache.Value;
			}
			else
			{
				return _m_FakeData;
			}
		}

	
		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register() 
		{
			_m_instace = new ArtifactUpDocTable();
			CLRefDataModule.AddRefData(_m_instace);
		}

		
        static void LoadData()
		{
			byte[] dataFlat = CLRefDataModule.GetFlatBuffersData(dataFile);
			// If the module returns no bytes, nothing is loaded and IsLoaded stays false.
			if(dataFlat != null)
			{
				ByteBuffer buffer = new ByteBuffer(dataFlat);
				_m_RefData = ArtifactUpDocRefData.GetRootAsArtifactUpDocRefData(buffer);
				for (int i = 0 ,j = Count; i < j; ++i) 
	            {            
					ArtifactUpDoc data = ArtifactUpDocs(i);
					if(_DataDic.ContainsKey(data.Id))
					{
						// A duplicate Id is logged and skipped rather than replacing the earlier
						// entry.
						UnityEngine.Debug.LogFormat("{0} Key重复!", data.Id);
						continue;
					}
					_DataDic.Add(data.Id, data);
	            }	
	            isLoaded = true;
			}
		}	

		public void Init()
		{
			LoadData ();
		}
	}

}
