/*
 * Serves GrandMapObject rows from a FlatBuffers file through static accessors keyed by position or
 * by Id. Register hands an instance to CLRefDataModule before the first scene loads. Init then
 * loads the buffer and builds the Id dictionary that the keyed lookups read. A failed lookup logs
 * an error and falls back to the first row.
 */
using System.Collections.Generic;
using UnityEngine;
namespace SLGGame.RefData
{ 
	public class GrandMapObjectTable : IRefData
	{

		private static string dataFile = "GrandMapObject.bytes";

		static GrandMapObjectRefData _m_RefData;
		static GrandMapObject _m_FakeData;
		static Dictionary<int, GrandMapObject> _DataDic = new Dictionary<int, GrandMapObject>();
		static bool isLoaded = false;
		static GrandMapObjectTable _m_instace = null;

		public GrandMapObjectTable()
		{
		}

		public static bool IsLoaded
		{
			get
			{
				return isLoaded;
			}
		}

		public static bool ContainsKey(int _key)
		{
			// Before loading, the root struct has no buffer, so every key reports absent.
			if (_m_RefData.ByteBuffer == null)
				return false;
			return _DataDic.ContainsKey(_key);
		}

		public static GrandMapObject GrandMapObjectsByKey(int _key)
		{
			if (_m_RefData.ByteBuffer != null)
			{
				if (_DataDic.ContainsKey(_key))
				{
					return _DataDic[_key];
				}
			}
			Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
			return FakeData();
		}

		public static int Count
		{
			get
			{
				// Stays 0 until a buffer has been parsed.
				int _count = 0;
				if (_m_RefData.ByteBuffer != null)
				{
					_count = _m_RefData.GrandMapObjectsLength;
				}
				return _count;
			}
		}

		public static GrandMapObject GrandMapObjects(int _index)
		{
			if (_m_RefData.ByteBuffer != null)
			{
				if(_index < _m_RefData.GrandMapObjectsLength)
				{
					GrandMapObject? _data = _m_RefData.GrandMapObjects(_index);
					if(_data.HasValue)
					{
						return _data.Value;
					}
				}
			}
			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);
			return FakeData();
		}
		/// <summary>
		/// The first call copies row 0 into the cache; later calls return that copy.
		/// </summary>
		static GrandMapObject FakeData()
		{
			if (_m_FakeData.ByteBuffer != null)
				return _m_FakeData;
			
			var _data = _m_RefData.GrandMapObjects(0);
			_m_FakeData = _data.Value;
			return _data.Value;
		}

		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new GrandMapObjectTable();
			CLRefDataModule.AddRefData(_m_instace);
		}

		private static void LoadData()
		{
			byte [] _data = CLRefDataModule.GetFlatBuffersData(dataFile);
			if(_data != null)
			{
				var buf = new FlatBuffers.ByteBuffer(_data);
				_m_RefData = GrandMapObjectRefData.GetRootAsGrandMapObjectRefData(buf);
				var count = Count;
				// Example: rows with Ids 5, 7, 5 give two entries, and the second 5 is logged and
				// skipped.
				for (int i = 0; i < count; i++)
				{
					var data = GrandMapObjects(i);
					if(_DataDic.ContainsKey(data.Id))
					{
						Debug.LogFormat("{0} Key重复!",data.Id);
						continue;
					}
					_DataDic.Add(data.Id, data);
				}
				// Set only after a non-null buffer was parsed.
				isLoaded = true;
			} 		
		}
		public void Init()
		{
			LoadData();
		}
	}
}
