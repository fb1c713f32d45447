/*
 * Loads the monthly gift rows from "MonthGift.bytes" into a dictionary keyed by each row's Id, and
 * serves lookups by key or by index. Register hands an instance to CLRefDataModule after
 * assemblies load. That module later calls Init, which reads the bytes. Before loading,
 * ContainsKey and Count see a null ByteBuffer and return false and zero. Misses are logged and
 * answered with the first row, which is read once and cached.
 */
namespace SLGGame.RefData
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

/// <summary>
/// 月礼包
/// </summary>
public class MonthGiftTable : IRefData
{
static MonthGiftRefData _m_RefData;
static MonthGift _m_FakeData;
static string dataFile = "MonthGift.bytes";
static bool isLoaded = false;
static Dictionary<int, MonthGift> _DataDic = new Dictionary<int, MonthGift>();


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

	return _DataDic.ContainsKey(_key);
}

public static MonthGift MonthGiftsByKey(int _key)
{
	// A miss logs the key and falls through to the first row instead of throwing.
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
			_len = _m_RefData.MonthGiftsLength;
		}
		return _len;
	}
}

public static MonthGift MonthGifts(int _index)
{
	if (_m_RefData.ByteBuffer != null && _index < _m_RefData.MonthGiftsLength)
	{
		var _data = _m_RefData.MonthGifts(_index);

		if (_data.HasValue)
		{
			return _data.Value;
		}
	}

	UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);

	return FakeData();
}

static MonthGift FakeData()
{
	// A default struct has a null ByteBuffer, so a non-null one means the first row was already
	// cached.
	if (_m_FakeData.ByteBuffer != null)
	{
		return _m_FakeData;
	}

	var _data = _m_RefData.MonthGifts(0);
	_m_FakeData = _data.Value;
	return _data.Value;
}

static MonthGiftTable _m_instace;
[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.AfterAssembliesLoaded)]
public static void Register()
{
	_m_instace = new MonthGiftTable();
	CLRefDataModule.AddRefData(_m_instace);
}

static void LoadData()
{
	byte[] _data = CLRefDataModule.GetFlatBuffersData(dataFile);
	if (_data != null)
	{
		ByteBuffer _bb = new ByteBuffer(_data);
		_m_RefData = MonthGiftRefData.GetRootAsMonthGiftRefData(_bb);

		// Count is read once before the loop. A repeated Id only logs, and the first row with that
		// Id stays in the dictionary. isLoaded stays false when the module returns no bytes.
		for (int _count = Count, i = 0; i < _count; i++)
		{
			var _monthgift = MonthGifts(i);
			if(_DataDic.ContainsKey(_monthgift.Id))
			{
				UnityEngine.Debug.LogFormat("{0} Key重复!", _monthgift.Id);
			}
			else
			{
				_DataDic.Add(_monthgift.Id, _monthgift);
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
