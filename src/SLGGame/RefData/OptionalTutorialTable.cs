/*
 * Loads optional tutorial rows from "OptionalTutorial.bytes" once Init is called through
 * CLRefDataModule, which received this table from Register after assemblies loaded. Rows are
 * indexed in a dictionary by Id for key lookups, while index lookups go to the FlatBuffers vector.
 * Both kinds of lookup log misses and return the first row as a fallback. Before loading,
 * ContainsKey and Count see a null ByteBuffer and return false and zero.
 */
namespace SLGGame.RefData
{

using global::System;
using global::System.Collections.Generic;
using global::FlatBuffers;

/// <summary>
/// 可选新手引导
/// </summary>
public class OptionalTutorialTable : IRefData
{
static OptionalTutorialRefData _m_RefData;
static OptionalTutorial _m_FakeData;
static string dataFile = "OptionalTutorial.bytes";
static bool isLoaded = false;
static Dictionary<int, OptionalTutorial> _DataDic = new Dictionary<int, OptionalTutorial>();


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

public static OptionalTutorial OptionalTutorialsByKey(int _key)
{
	// Row lookups go through the dictionary rather than OptionalTutorialsByKey on the buffer, so
	// they work whatever order the rows are stored in.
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
			_len = _m_RefData.OptionalTutorialsLength;
		}
		return _len;
	}
}

public static OptionalTutorial OptionalTutorials(int _index)
{
	if (_m_RefData.ByteBuffer != null && _index < _m_RefData.OptionalTutorialsLength)
	{
		var _data = _m_RefData.OptionalTutorials(_index);

		if (_data.HasValue)
		{
			return _data.Value;
		}
	}

	UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);

	return FakeData();
}

static OptionalTutorial FakeData()
{
	// A cached row has a non-null ByteBuffer, and the default struct does not.
	if (_m_FakeData.ByteBuffer != null)
	{
		return _m_FakeData;
	}

	var _data = _m_RefData.OptionalTutorials(0);
	_m_FakeData = _data.Value;
	return _data.Value;
}

static OptionalTutorialTable _m_instace;
[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.AfterAssembliesLoaded)]
public static void Register()
{
	_m_instace = new OptionalTutorialTable();
	CLRefDataModule.AddRefData(_m_instace);
}

static void LoadData()
{
	byte[] _data = CLRefDataModule.GetFlatBuffersData(dataFile);
	if (_data != null)
	{
		ByteBuffer _bb = new ByteBuffer(_data);
		_m_RefData = OptionalTutorialRefData.GetRootAsOptionalTutorialRefData(_bb);

		// Count is read once before the loop. A repeated Id only logs, and the first row with that
		// Id stays in the dictionary.
		for (int _count = Count, i = 0; i < _count; i++)
		{
			var _optionaltutorial = OptionalTutorials(i);
			if(_DataDic.ContainsKey(_optionaltutorial.Id))
			{
				UnityEngine.Debug.LogFormat("{0} Key重复!", _optionaltutorial.Id);
			}
			else
			{
				_DataDic.Add(_optionaltutorial.Id, _optionaltutorial);
			}
		}
		// Set only after every row is indexed. When the module returns no bytes, isLoaded stays
		// false and the dictionary stays empty.
		isLoaded = true;
	}
}

public void Init()
{
	LoadData();
}


}

}
