/*
 * Loads camp records from a FlatBuffers byte file and serves them through static lookups by id or
 * by position. Register runs before the first scene loads and hands an instance to
 * CLRefDataModule, whose call to Init parses the bytes and fills an id dictionary. Failed lookups
 * log an error and return the first record instead.
 */
namespace SLGGame.RefData
{
using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

public class CampTable : IRefData
{
	private static CampRefData _m_RefData;
	private static string dataFile = "Camp.bytes";
	private static Dictionary<int , Camp> _DataDic = new Dictionary<int, Camp>();
	private static Camp _m_FakeData;
	private static bool isLoaded;

	public static bool IsLoaded
	{
	get
	{
		return isLoaded;
	}

	}

	public static bool ContainsKey(int _key)
	{
		// ByteBuffer stays null until LoadData parses a file, so before loading every key reports
		// as absent.
		if (null == _m_RefData.ByteBuffer){
			return false;
		}

		return _DataDic.ContainsKey(_key);
	}

	public static Camp CampsByKey(int _key)
	{
		if(null != _m_RefData.ByteBuffer && _DataDic.ContainsKey(_key))
		{
			return _DataDic[_key];
		}

		UnityEngine.Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);

		return FakeData();
	}

	public static int Count
	{
	get
		{
				int count = 0;
				if (null != _m_RefData.ByteBuffer)
				{
					count = _m_RefData.CampsLength;
				}

				return count;
		}
	}

	public static Camp Camps(int _index)
	{
		if(null != _m_RefData.ByteBuffer && _index < _m_RefData.CampsLength)
		{
			Camp? _camp = _m_RefData.Camps(_index);
			if (_camp != null){
				return _camp.Value;
			}
		}

		UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);

		return FakeData();
	}

	static Camp FakeData()
	{
		// Record 0 is read once and cached, so later misses reuse it.
		if (null != _m_FakeData.ByteBuffer){
			return _m_FakeData;
		}

		Camp? _camp = _m_RefData.Camps(0);
		_m_FakeData = _camp.Value;

		return _camp.Value;
	}

	[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
	public static void Register()
	{
		_m_instace = new CampTable();
		CLRefDataModule.AddRefData(_m_instace);
	}

	static void LoadData()
	{
		var bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
		if (null != bytes)
		{
			ByteBuffer bb = new ByteBuffer(bytes);
			_m_RefData = CampRefData.GetRootAsCampRefData(bb);

			int count = Count;
			for (int i = 0; i < count; i++)
			{
				Camp data = Camps(i);
				
				// When two records share an id, the first one read is kept and each later one is
				// logged and skipped.
				if( _DataDic.ContainsKey(data.Id) )
				{
					UnityEngine.Debug.LogFormat("{0} Key重复!", data.Id);
					continue;
				}

				_DataDic.Add(data.Id, data);
			}
			
			// Left false when no bytes were found for the file.
			isLoaded = true;
		}
	}

	public void Init()
	{
		LoadData();
	}

	private static CampTable _m_instace;

}
} //namespace SLGGame.RefData
