/*
 * Keeps the fate rows in static state: LoadData parses FateDoc.bytes into a FateDocRefData root
 * and maps each row by Id. Register runs before the first scene to add an instance to
 * CLRefDataModule, and Init triggers the load. Key lookups use the dictionary and index lookups
 * read the buffer. On a miss, both log an error and return the cached first row.
 */
using System.Collections.Generic;
using UnityEngine;
using FlatBuffers;

namespace SLGGame.RefData
{
	public class FateDocTable : global::IRefData
	{

		private static FateDocRefData _m_RefData;
        private static FateDoc _m_FakeData;

        private static string dataFile = "FateDoc.bytes";

		private static bool isLoaded = false;

		public static bool IsLoaded
		{
			get { return isLoaded;}
		}


		private static FateDocTable _m_instace;
        private static
		global::System.Collections.Generic.Dictionary<int, FateDoc> _DataDic = new global::System.Collections.Generic.Dictionary<int, FateDoc>();

		public FateDocTable() { }

		public static bool ContainsKey(int _key)
		{
			// The default root struct has a null ByteBuffer, so this is false before a load.
			if (FateDocTable._m_RefData.ByteBuffer == null)
			{
				return false;
			}
			return _DataDic.ContainsKey(_key);
		}

		public static FateDoc FateDocsByKey(int _key)
		{
			if (FateDocTable._m_RefData.ByteBuffer == null)
			{
			  
			}
			else
			{
				if (_DataDic.ContainsKey(_key))
				{
					return _DataDic[_key];
				}
			}
			
			Debug.LogErrorFormat(" key = {0} 的数据不存在" , _key);

			return FakeData();
		}

		public static int Count
		{
			get
			{
				if (FateDocTable._m_RefData.ByteBuffer != null)
				{
					return FateDocTable._m_RefData.FateDocsLength;
				}
				return 0;
			}
		}

		public static FateDoc FateDocs(int _index)
		{
			if (FateDocTable._m_RefData.ByteBuffer != null)
			{
				// An index not below FateDocsLength skips to the fallback.
				if (_index < FateDocTable._m_RefData.FateDocsLength)
				{
					FateDoc? data = FateDocTable._m_RefData.FateDocs(_index);
					if (data != null)
					{
						return (FateDoc)data;
					}
				}
			}
			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);

			return FakeData();
		}

        private static FateDoc FakeData()
        {
			if (FateDocTable._m_FakeData.ByteBuffer != null)
			{
				return FateDocTable._m_FakeData;
			}
			// The fallback is row 0 of the loaded data, copied once into _m_FakeData.
			FateDoc? data = FateDocTable._m_RefData.FateDocs(0);
			FateDocTable._m_FakeData = (FateDoc)data;
			return (FateDoc)data;
		}
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
		{
			FateDocTable._m_instace = new FateDocTable();
			CLRefDataModule.AddRefData(FateDocTable._m_instace);
		}

		private static void LoadData()
		{
			byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
			if(data != null)
			{
				ByteBuffer byteBuffer = new ByteBuffer(data);
				FateDocTable._m_RefData = FateDocRefData.GetRootAsFateDocRefData(byteBuffer);
				int Length = FateDocTable.Count;
				for (int i = 0; i < Length; i++)
				{
					FateDoc value = FateDocTable.FateDocs(i);
					// On a repeated Id the first row stays, and the repeat is only logged.
					if (_DataDic.ContainsKey(value.Id))
					{
						Debug.LogFormat("{0} Key重复!", value.Id);
					}
                    else
                    {
						_DataDic.Add(value.Id, value);
					}
					
                }
				// Stays false when GetFlatBuffersData returns null.
				isLoaded = true;
			}

		}


		public void Init()
		{
			LoadData();
		}

	}
}
