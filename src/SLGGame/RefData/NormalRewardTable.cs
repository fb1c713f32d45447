/*
 * Loads general reward rows from "NormalReward.bytes" and caches them by Id in a dictionary for
 * key lookups. Index access reads the FlatBuffers vector directly. Register runs after assemblies
 * load and passes an instance to CLRefDataModule, and Init, called through that module, does the
 * loading. Before that, ContainsKey and Count see a null ByteBuffer and return false and zero.
 */
namespace SLGGame.RefData
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

/// <summary>
/// 通用奖励表
/// </summary>
public class NormalRewardTable : IRefData
{
static NormalRewardRefData _m_RefData;
static NormalReward _m_FakeData;
static string dataFile = "NormalReward.bytes";
static bool isLoaded = false;
static Dictionary<int, NormalReward> _DataDic = new Dictionary<int, NormalReward>();


public static bool IsLoaded
{
	get { return isLoaded; }
}

public static bool ContainsKey(int _key)
{
	if (_m_RefData.ByteBuffer == null)
	{
		return false;
	}

	// Duplicate Ids map to the first row that carried them.
	return _DataDic.ContainsKey(_key);
}

public static NormalReward NormalRewardsByKey(int _key)
{
	if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
	{
		return _DataDic[_key];
	}
	else
	{
		UnityEngine.Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
	}

	return FakeData();
}

/// <summary>
/// 当所有仓库数据全部加载完毕时，才可以调用这个属性，否则会导致加载顺序异常而出现问题
/// </summary>
public static int Count
{
	get
	{
		int _len = 0;
		if (_m_RefData.ByteBuffer != null)
		{
			_len = _m_RefData.NormalRewardsLength;
		}
		return _len;
	}
}

public static NormalReward NormalRewards(int _index)
{
	// Only the upper bound is checked here. An index at or past the length logs and returns the
	// fallback row.
	if (_m_RefData.ByteBuffer != null && _index < _m_RefData.NormalRewardsLength)
	{
		var _data = _m_RefData.NormalRewards(_index);

		if (_data.HasValue)
		{
			return _data.Value;
		}
	}

	UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);

	return FakeData();
}

static NormalReward FakeData()
{
	if (_m_FakeData.ByteBuffer != null)
	{
		return _m_FakeData;
	}

	// The fallback is row 0, read once and kept in _m_FakeData for later misses.
	var _data = _m_RefData.NormalRewards(0);
	_m_FakeData = _data.Value;
	return _data.Value;
}

static NormalRewardTable _m_instace;
[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.AfterAssembliesLoaded)]
public static void Register()
{
	_m_instace = new NormalRewardTable();
	CLRefDataModule.AddRefData(_m_instace);
}

static void LoadData()
{
	byte[] _data = CLRefDataModule.GetFlatBuffersData(dataFile);
	if (_data != null)
	{
		ByteBuffer _bb = new ByteBuffer(_data);
		_m_RefData = NormalRewardRefData.GetRootAsNormalRewardRefData(_bb);

		for (int _count = Count, i = 0; i < _count; i++)
		{
			// Each row is a struct view holding the shared ByteBuffer and a position, so the
			// dictionary stores positions into that buffer.
			var _normalreward = NormalRewards(i);
			if(_DataDic.ContainsKey(_normalreward.Id))
			{
				UnityEngine.Debug.LogFormat("{0} Key重复!", _normalreward.Id);
			}
			else
			{
				_DataDic.Add(_normalreward.Id, _normalreward);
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
