/*
 * Loads the equipment-resource bytes into an EquipResRefData root and copies each entry into a
 * static dictionary keyed by Id. Key lookups are then dictionary hits, while index access reads
 * the buffer directly. Register runs before the first scene and hands an instance to
 * CLRefDataModule, and Init calls LoadData. All state is static, and the root's ByteBuffer stays
 * null until a load succeeds, which every accessor checks. A failed lookup logs an error and
 * returns a fallback entry rather than nothing.
 */
using System.Collections.Generic;
using UnityEngine;
using FlatBuffers;

namespace SLGGame.RefData
{
	public class EquipResTable : global::IRefData
	{

		private static EquipResRefData _m_RefData;
        private static EquipRes _m_FakeData;

        private static string dataFile = "EquipRes.bytes";

		private static bool isLoaded = false;

		public static bool IsLoaded
		{
			get { return isLoaded;}
		}


		private static EquipResTable _m_instace;
        /// <summary>
        /// Holds the first entry seen for each Id; later duplicates are logged and dropped.
        /// </summary>
        private static
		global::System.Collections.Generic.Dictionary<int, EquipRes> _DataDic = new global::System.Collections.Generic.Dictionary<int, EquipRes>();

		public EquipResTable() { }

		public static bool ContainsKey(int _key)
		{
			if (EquipResTable._m_RefData.ByteBuffer == null)
			{
				return false;
			}
			return _DataDic.ContainsKey(_key);
		}

		public static EquipRes EquipRessByKey(int _key)
		{
			if (EquipResTable._m_RefData.ByteBuffer == null)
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

			// Reached when the key is absent or nothing has been loaded.
			return FakeData();
		}

		public static int Count
		{
			get
			{
				if (EquipResTable._m_RefData.ByteBuffer != null)
				{
					return EquipResTable._m_RefData.EquipRessLength;
				}
				return 0;
			}
		}

		public static EquipRes EquipRess(int _index)
		{
			if (EquipResTable._m_RefData.ByteBuffer != null)
			{
				if (_index < EquipResTable._m_RefData.EquipRessLength)
				{
					EquipRes? data = EquipResTable._m_RefData.EquipRess(_index);
					if (data != null)
					{
						return (EquipRes)data;
					}
				}
			}
			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);

			return FakeData();
		}

        /// <summary>
        /// On first use, caches entry 0 of the loaded data as the fallback; later calls return the
        /// cached copy.
        /// </summary>
        private static EquipRes FakeData()
        {
			if (EquipResTable._m_FakeData.ByteBuffer != null)
			{
				return EquipResTable._m_FakeData;
			}
			EquipRes? data = EquipResTable._m_RefData.EquipRess(0);
			EquipResTable._m_FakeData = (EquipRes)data;
			return (EquipRes)data;
		}
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
		{
			EquipResTable._m_instace = new EquipResTable();
			CLRefDataModule.AddRefData(EquipResTable._m_instace);
		}

		private static void LoadData()
		{
			byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
			// A null result leaves the dictionary empty and IsLoaded false.
			if(data != null)
			{
				ByteBuffer byteBuffer = new ByteBuffer(data);
				EquipResTable._m_RefData = EquipResRefData.GetRootAsEquipResRefData(byteBuffer);
				int Length = EquipResTable.Count;
				for (int i = 0; i < Length; i++)
				{
					// Count was read from the new root, so each index here is in range and reads a
					// real entry.
					EquipRes value = EquipResTable.EquipRess(i);
					if (_DataDic.ContainsKey(value.Id))
					{
						Debug.LogFormat("{0} Key重复!", value.Id);
					}
                    else
                    {
						_DataDic.Add(value.Id, value);
					}
					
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
