/*
 * Loads the dungeon table from a FlatBuffers binary asset and serves it through static lookups by
 * key and by index. Register runs before the first scene loads and hands an instance to
 * CLRefDataModule, and Init runs LoadData, which reads the bytes, builds the key dictionary and
 * sets IsLoaded. All lookups check that the root has a buffer before reading, and failed lookups
 * log an error and return a fallback record.
 */
namespace SLGGame.RefData
{
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// 副本表格
	/// </summary>
	public class DungeonTable: IRefData
	{
		/// <summary>
		/// 原数据
		/// </summary>
		private static DungeonRefData _m_RefData;
		
		/// <summary>
		/// 假数据,用来返回保证代码不出错
		/// </summary>
		private static Dungeon _m_FakeData;

		/// <summary>
		/// 加载状态
		/// </summary>
		static private bool isLoaded = false;

		static private DungeonTable _m_instace;

		/// <summary>
		/// 加载状态
		/// </summary>
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		static private string dataFile = "Dungeon.bytes";

		/// <summary>
		/// 数据存成字典,方便查询
		/// </summary>
		static private Dictionary<int, Dungeon> _DataDic = new Dictionary<int, Dungeon>();
		
		public static bool ContainsKey (int _key)
		{
			// A root with no buffer means nothing was loaded, so every key counts as missing.
			if (_m_RefData.ByteBuffer == null) {
				return false;
			}

			return _DataDic.ContainsKey (_key);
		}

		/// <summary>
		/// 根据key查找单条数据
		/// </summary>
		/// <param name="_key">键值</param>
		/// <returns>查询到的数据</returns>
		public static Dungeon DungeonsByKey (int _key)
		{
			if (_m_RefData.ByteBuffer != null) {
				if (_DataDic.ContainsKey (_key)) {
					return _DataDic [_key];
				}
			}

			Debug.LogErrorFormat (" key = {0} 的数据不存在", _key);
			return FakeData ();
		}
		
		/// <summary>
		/// 获取表格数据列表的长度
		/// </summary>
		public static int Count {
			get {
				var result = 0;
				if (_m_RefData.ByteBuffer != null) {
					result = _m_RefData.DungeonsLength;
				}
				
				return result;
			}
		}
		
		/// <summary>
		/// 根据下标获取数据
		/// </summary>
		/// <param name="_index">下标</param>
		/// <returns>查询到的数据</returns>
		public static Dungeon Dungeons (int _index)
		{
			if (_m_RefData.ByteBuffer != null) {
				if (_index < _m_RefData.DungeonsLength) {
					// The accessor returns a nullable value; a null result drops through to the
					// error log and fallback.
					var result = _m_RefData.Dungeons (_index);
					if (result != null) {
						return (Dungeon)result;
					}
				}
			}

			Debug.LogErrorFormat (" 下标 = {0} 的数据不存在", _index);
			return FakeData ();
		}
		
		/// <summary>
		/// 返回假数据
		/// </summary>
		/// <returns>假数据</returns>
		static Dungeon FakeData ()
		{
			// The fallback is the first row, cached on first use and reused while it holds a
			// buffer.
			if (_m_FakeData.ByteBuffer != null) {
				return _m_FakeData;
			}
			
			var _data = _m_RefData.Dungeons (0);
			_m_FakeData = (Dungeon) _data;
			return (Dungeon)_data;
		}

		/// <summary>
		/// 注册数据
		/// </summary>
		[RuntimeInitializeOnLoadMethod (RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register ()
		{
		    _m_instace = new DungeonTable ();
			CLRefDataModule.AddRefData (_m_instace);
		}

		/// <summary>
		/// 加载数据
		/// </summary>
		static void LoadData ()
		{
			var _flatBufferData = CLRefDataModule.GetFlatBuffersData (dataFile);
			// With no bytes the root keeps no buffer and IsLoaded stays false, so lookups report
			// missing data.
			if (_flatBufferData == null) {
				return;
			}
			var _fbb = new FlatBuffers.ByteBuffer (_flatBufferData);
			_m_RefData = DungeonRefData.GetRootAsDungeonRefData (_fbb);
			int _cont = Count;
			for (int _i = 0; _i < _cont; _i++) {
				var _data = Dungeons (_i);
				
				// Duplicate ids keep the first row. With rows of id 5 at indexes 0 and 1, the
				// dictionary holds one entry but Count is 2.
				if (_DataDic.ContainsKey (_data.Id)) {
					Debug.LogFormat ("{0} Key重复!", _data.Id);
					continue;
				}
				
				_DataDic.Add (_data.Id, _data);
			}
			
			isLoaded = true;
		}

		public void Init ()
		{
			LoadData ();
		}
	}
}
