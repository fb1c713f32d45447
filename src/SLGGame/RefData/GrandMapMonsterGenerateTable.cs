/*
 * Exposes the GrandMapMonsterGenerate rows of a FlatBuffers data file as static lookups, either by
 * position or by Id. Register adds one instance to CLRefDataModule before the first scene loads.
 * Init then parses the bytes and fills the Id dictionary, and only after that do the lookups find
 * rows. A miss logs an error and returns the first row as a fallback instead of throwing.
 */
using System.Collections.Generic;
using UnityEngine;
namespace SLGGame.RefData
{ 
	public class GrandMapMonsterGenerateTable : IRefData
	{

		private static string dataFile = "GrandMapMonsterGenerate.bytes";

		static GrandMapMonsterGenerateRefData _m_RefData;
		static GrandMapMonsterGenerate _m_FakeData;
		/// <summary>
		/// Id index filled by LoadData; when several rows share an Id, the first row wins.
		/// </summary>
		static Dictionary<int, GrandMapMonsterGenerate> _DataDic = new Dictionary<int, GrandMapMonsterGenerate>();
		static bool isLoaded = false;
		static GrandMapMonsterGenerateTable _m_instace = null;

		public GrandMapMonsterGenerateTable()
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
			if (_m_RefData.ByteBuffer == null)
				return false;
			return _DataDic.ContainsKey(_key);
		}

		public static GrandMapMonsterGenerate GrandMapMonsterGeneratesByKey(int _key)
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
				int _count = 0;
				if (_m_RefData.ByteBuffer != null)
				{
					_count = _m_RefData.GrandMapMonsterGeneratesLength;
				}
				return _count;
			}
		}

		public static GrandMapMonsterGenerate GrandMapMonsterGenerates(int _index)
		{
			if (_m_RefData.ByteBuffer != null)
			{
				if(_index < _m_RefData.GrandMapMonsterGeneratesLength)
				{
					GrandMapMonsterGenerate? _data = _m_RefData.GrandMapMonsterGenerates(_index);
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
		/// Caches row 0 on first use; a default struct has a null ByteBuffer, so that check tells
		/// whether the cache has been filled.
		/// </summary>
		static GrandMapMonsterGenerate FakeData()
		{
			if (_m_FakeData.ByteBuffer != null)
				return _m_FakeData;
			
			var _data = _m_RefData.GrandMapMonsterGenerates(0);
			_m_FakeData = _data.Value;
			return _data.Value;
		}

		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new GrandMapMonsterGenerateTable();
			CLRefDataModule.AddRefData(_m_instace);
		}

		private static void LoadData()
		{
			byte [] _data = CLRefDataModule.GetFlatBuffersData(dataFile);
			// If the module returns no bytes, the table stays empty and IsLoaded stays false.
			if(_data != null)
			{
				var buf = new FlatBuffers.ByteBuffer(_data);
				_m_RefData = GrandMapMonsterGenerateRefData.GetRootAsGrandMapMonsterGenerateRefData(buf);
				var count = Count;
				for (int i = 0; i < count; i++)
				{
					var data = GrandMapMonsterGenerates(i);
					// Duplicate Ids are logged and skipped, so calling Init a second time keeps
					// the rows already indexed.
					if(_DataDic.ContainsKey(data.Id))
					{
						Debug.LogFormat("{0} Key重复!",data.Id);
						continue;
					}
					_DataDic.Add(data.Id, data);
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
