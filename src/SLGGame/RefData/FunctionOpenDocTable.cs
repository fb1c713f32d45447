/*
 * Loads a FlatBuffers table of FunctionOpenDoc records from a bytes file and serves them by index
 * or by Id. Register hands an instance to CLRefDataModule before the first scene loads, and Init
 * parses the buffer and fills a dictionary keyed by Id. Lookups that miss log an error and return
 * the first record as a fallback.
 */
using FlatBuffers;
using System.Collections.Generic;
using UnityEngine;
namespace SLGGame.RefData
{
	public class FunctionOpenDocTable : IRefData
	{

		static string dataFile = "FunctionOpenDoc.bytes";
		static FunctionOpenDocRefData _m_RefData;
		static FunctionOpenDoc _m_FakeData;
		private static bool isLoaded = false;
		public static bool IsLoaded { get { return isLoaded; } }

		/// <summary>
		/// Filled only by LoadData, and the first record seen wins for each Id.
		/// </summary>
		static Dictionary<int,FunctionOpenDoc> _DataDic = new Dictionary<int,FunctionOpenDoc>();

		public static bool ContainsKey(int _key)
		{
			// Before a buffer is parsed the default struct has no ByteBuffer, so every key reports
			// absent.
			if(_m_RefData.ByteBuffer == null) return false;

			return _DataDic.ContainsKey(_key);
		}

		public static FunctionOpenDoc FunctionOpenDocsByKey(int _key)
		{
			if(_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
				return _DataDic[_key];

			Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
			return FakeData ();
		}

		public static int Count
		{
			get
			{
				// Stays zero until a buffer has been parsed.
				int _count = 0;
				if(_m_RefData.ByteBuffer!=null)
				{ 
					_count = _m_RefData.FunctionOpenDocsLength;
				}
				return _count;
			}
		}

		public static FunctionOpenDoc FunctionOpenDocs(int _index)
		{
			if(_m_RefData.ByteBuffer != null && _index >= 0 && _index < _m_RefData.FunctionOpenDocsLength)
			{
				FunctionOpenDoc? _data = _m_RefData.FunctionOpenDocs(_index);
				if(_data!=null)
					return _data.Value;
			}

			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);
			return FakeData ();
		}

		private static FunctionOpenDoc FakeData()
		{
			// Reuses the cached fallback once its buffer is set; otherwise it takes the record at
			// index 0 and caches it.
			if(_m_FakeData.ByteBuffer!=null) return _m_FakeData;
			
			FunctionOpenDoc? _data = _m_RefData.FunctionOpenDocs(0);
			_m_FakeData = _data.Value;
			return _data.Value;
		}

		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
            _m_instace = new FunctionOpenDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

		static private void LoadData()
		{
			byte[] buffer = CLRefDataModule.GetFlatBuffersData(dataFile);
			if(buffer!=null)
			{
				ByteBuffer _bytebuffer = new ByteBuffer(buffer);
				_m_RefData = FunctionOpenDocRefData.GetRootAsFunctionOpenDocRefData(_bytebuffer);

				// For records with Ids 5, 7, 5, the dictionary gets 5 and 7, and the third record
				// is logged and skipped.
				int totalCount = Count;
				for (int i = 0; i < totalCount; i++) 
				{
					FunctionOpenDoc data = FunctionOpenDocs (i);
					if (_DataDic.ContainsKey(data.Id)) 
					{
						Debug.LogFormat("{0} Key重复!",data.Id);
						continue;
					}
					_DataDic.Add (data.Id, data);
				}
				// Stays false when the file yields no bytes.
				isLoaded = true;
			}
		}

		static FunctionOpenDocTable _m_instace;
		public void Init()
		{
			LoadData();
		}
	}

}
