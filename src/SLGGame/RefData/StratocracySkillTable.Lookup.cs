/*
 * Loads the StratocracySkill.bytes FlatBuffers table once and serves its records by Id through a
 * static dictionary, or by position straight from the buffer. Register hands an instance to
 * CLRefDataModule before the first scene loads, and Init must run LoadData before any lookup
 * returns real data. A failed lookup logs an error and returns the table's first record instead.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
public class StratocracySkillTable : IRefData
{

	private static string dataFile = "StratocracySkill.bytes";

	private static StratocracySkillRefData _m_RefData;

	private static StratocracySkill _m_FakeData;

	private static bool isLoaded = false;
	public static bool IsLoaded
	{
		get { return isLoaded; }
	}


	private static StratocracySkillTable _m_instace;

	static Dictionary<int, StratocracySkill> _DataDic = new Dictionary<int, StratocracySkill>();

	public static bool ContainsKey(int _key)
	{
		// Until LoadData assigns _m_RefData, its ByteBuffer is null, and every accessor treats
		// that as not loaded.
		if(_m_RefData.ByteBuffer == null)
			return false;
		return _DataDic.ContainsKey(_key);		
	}
	public static StratocracySkill StratocracySkillsByKey(int _key)
	{
		if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
			 return _DataDic[_key];
		Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
		return FakeData();
	}

	public static int Count
	{
		get
		{
			int nCount = 0;
			if (_m_RefData.ByteBuffer != null)
			{
			 	nCount = _m_RefData.StratocracySkillsLength;
			}
			return nCount;
		}
	}

	public static StratocracySkill StratocracySkills(int _index)
	{
		if (_m_RefData.ByteBuffer != null && _index < _m_RefData.StratocracySkillsLength)
		{
			var data = _m_RefData.StratocracySkills(_index);
			if(data != null)
				return data.Value;
		}

		Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		return FakeData();
	}
	
	static StratocracySkill FakeData()
	{
		if(_m_FakeData.ByteBuffer != null)
			return _m_FakeData;

		// Caches record 0 on first use; the cache counts as empty while its ByteBuffer is null.
		var data = _m_RefData.StratocracySkills(0);
		_m_FakeData = data.Value;
		return data.Value;
	}

	[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	public static void Register()
	{
		_m_instace = new StratocracySkillTable();
		CLRefDataModule.AddRefData(_m_instace);
	}
	
	static void LoadData()
	{		
		byte[] pData = CLRefDataModule.GetFlatBuffersData(dataFile);
		if(pData != null)
		{
			var byteBuffer = new FlatBuffers.ByteBuffer(pData);
			_m_RefData = StratocracySkillRefData.GetRootAsStratocracySkillRefData(byteBuffer);			
			int nCount = Count;
			for(int i = 0; i < nCount; i ++)
			{
				var data = StratocracySkills(i);
				// When an Id repeats, the first record wins: for Ids 5, 7, 5, key 5 keeps index 0
				// and the third record is only logged.
				if(_DataDic.ContainsKey(data.Id))
				{
					Debug.LogFormat("{0} Key重复!", data.Id);
				}
				else
				{
					_DataDic.Add(data.Id, data);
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
