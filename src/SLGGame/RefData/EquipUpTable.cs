/*
 * Static cache over the equipment upgrade data: LoadData parses EquipUp.bytes into an
 * EquipUpRefData root and fills a dictionary by Id. Register runs before the first scene load and
 * adds an instance to CLRefDataModule, and Init performs the load. Until then the root is a
 * default struct with a null ByteBuffer, so ContainsKey is false and Count is 0. Lookups that miss
 * log an error and return the first row instead.
 */
using System.Collections.Generic;
using UnityEngine;
using FlatBuffers;

namespace SLGGame.RefData
{
	public class EquipUpTable : global::IRefData
	{

		private static EquipUpRefData _m_RefData;
        private static EquipUp _m_FakeData;

        private static string dataFile = "EquipUp.bytes";

		private static bool isLoaded = false;

		public static bool IsLoaded
		{
			get { return isLoaded;}
		}


		private static EquipUpTable _m_instace;
        private static
		global::System.Collections.Generic.Dictionary<int, EquipUp> _DataDic = new global::System.Collections.Generic.Dictionary<int, EquipUp>();

		public EquipUpTable() { }

		/// <summary>
		/// Answers from the dictionary, not from a binary search over the buffer.
		/// </summary>
		public static bool ContainsKey(int _key)
		{
			if (EquipUpTable._m_RefData.ByteBuffer == null)
			{
				return false;
			}
			return _DataDic.ContainsKey(_key);
		}

		public static EquipUp EquipUpsByKey(int _key)
		{
			if (EquipUpTable._m_RefData.ByteBuffer == null)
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
				if (EquipUpTable._m_RefData.ByteBuffer != null)
				{
					return EquipUpTable._m_RefData.EquipUpsLength;
				}
				return 0;
			}
		}

		public static EquipUp EquipUps(int _index)
		{
			if (EquipUpTable._m_RefData.ByteBuffer != null)
			{
				// An index at or past the row count goes straight to the fallback.
				if (_index < EquipUpTable._m_RefData.EquipUpsLength)
				{
					EquipUp? data = EquipUpTable._m_RefData.EquipUps(_index);
					if (data != null)
					{
						return (EquipUp)data;
					}
				}
			}
			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);

			return FakeData();
		}

        private static EquipUp FakeData()
        {
			// A non-null ByteBuffer marks the cached fallback as already filled.
			if (EquipUpTable._m_FakeData.ByteBuffer != null)
			{
				return EquipUpTable._m_FakeData;
			}
			EquipUp? data = EquipUpTable._m_RefData.EquipUps(0);
			EquipUpTable._m_FakeData = (EquipUp)data;
			return (EquipUp)data;
		}
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
		{
			EquipUpTable._m_instace = new EquipUpTable();
			CLRefDataModule.AddRefData(EquipUpTable._m_instace);
		}

		private static void LoadData()
		{
			byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
			if(data != null)
			{
				ByteBuffer byteBuffer = new ByteBuffer(data);
				EquipUpTable._m_RefData = EquipUpRefData.GetRootAsEquipUpRefData(byteBuffer);
				int Length = EquipUpTable.Count;
				for (int i = 0; i < Length; i++)
				{
					EquipUp value = EquipUpTable.EquipUps(i);
					// A duplicate Id keeps the earlier row; the later one is only logged.
					if (_DataDic.ContainsKey(value.Id))
					{
						Debug.LogFormat("{0} Key重复!", value.Id);
					}
                    else
                    {
						_DataDic.Add(value.Id, value);
					}
					
                }
				// Set only after every row is copied, and only when data was found.
				isLoaded = true;
			}

		}


		public void Init()
		{
			LoadData();
		}

	}
}
