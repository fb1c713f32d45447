/*
 * Loads the PubTaskRandomDoc FlatBuffers table once at startup and serves its rows by Id or by
 * position. Register runs in Unity before the first scene loads and hands an instance to
 * CLRefDataModule. Init then calls LoadData, which reads PubTaskRandomDoc.bytes, wraps it as the
 * root table and copies every row into a static dictionary keyed by Id. All state is static, so
 * every lookup reads the same loaded buffer. A miss is logged and answered with the first row
 * instead of an exception.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{
public class PubTaskRandomDocTable : IRefData
{
    /// <summary>
    /// Stays a default struct until LoadData succeeds, so its ByteBuffer is null until then; every
    /// accessor uses that null as its not-loaded test.
    /// </summary>
    private static PubTaskRandomDocRefData _m_RefData;
    private static PubTaskRandomDoc _m_FakeData;
    private static string dataFile = "PubTaskRandomDoc.bytes";
    private static bool isLoaded = false;
    private static PubTaskRandomDocTable _m_instace = null;

    /// <summary>
    /// Maps Id to row and is filled once in LoadData. When an Id repeats, the first row is kept and
    /// later ones are only logged.
    /// </summary>
    private static Dictionary<int, PubTaskRandomDoc> _DataDic = new Dictionary<int, PubTaskRandomDoc>();

    
    public PubTaskRandomDocTable ()
    {
    }
    
    /// <summary>
    /// 静态表里的数据是否已经加载
    /// </summary>
    /// <value><c>true</c> if this instance is loaded; otherwise, <c>false</c>.</value>
    public static bool IsLoaded
    {
        get
        {
            return isLoaded;
        }
    }

	/// <summary>
	/// 检查key是否为设定好的key之一
	/// </summary>
	/// <param name="_key">Key.</param>
    public static bool ContainsKey(int _key)
    {
        if (_m_RefData.ByteBuffer == null)
        {
            return false;
        }

        return _DataDic.ContainsKey(_key);
    }
    
    /// <summary>
    /// 通过key获取具体一行数据
    /// </summary>
    /// <param name="_key"></param>
    public static PubTaskRandomDoc PubTaskRandomDocsByKey(int _key)
    {
        // Before loading, or on an unknown key, control falls through to the error log and the
        // fallback row rather than returning a default value.
        if (_m_RefData.ByteBuffer == null)
        {
        }
        else if (_DataDic.ContainsKey(_key))
        {
            return _DataDic[_key];
        }

        Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
        return FakeData();
    }
    
    /// <summary>
    /// 静态表中的数据条数
    /// </summary>
    public static int Count
    {
        get
        { 
            int _count = 0;
            if (_m_RefData.ByteBuffer != null)
            {
               _count = _m_RefData.PubTaskRandomDocsLength;
            }

            return _count;
        }
    }
    
    /// <summary>
    /// 通过序号获取具体数据条目
    /// </summary>
    /// <param name="_index"></param>
    public static PubTaskRandomDoc PubTaskRandomDocs(int _index)
    {
        if (_m_RefData.ByteBuffer == null)
        {
        }
        else if (_index < _m_RefData.PubTaskRandomDocsLength)
		{
            var _temp = _m_RefData.PubTaskRandomDocs(_index);
            if (_temp.HasValue)
            {
            	return _temp.Value;
            }
		}
        
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
        return FakeData();
    }

    /// <summary>
    /// The fallback row is the entry at index 0. It is read once and cached in _m_FakeData, so
    /// later misses reuse it.
    /// </summary>
    private static PubTaskRandomDoc FakeData()
    {
        if (_m_FakeData.ByteBuffer != null)
        {
            return _m_FakeData;
        }

        var _result = _m_RefData.PubTaskRandomDocs(0);
        _m_FakeData = _result.Value;
        return _result.Value;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new PubTaskRandomDocTable();
        CLRefDataModule.AddRefData(_m_instace);
    }
    
    private static void LoadData()
    {
        var _fileData = CLRefDataModule.GetFlatBuffersData(dataFile);
        if (_fileData != null)
        {
            var _fB = new FlatBuffers.ByteBuffer(_fileData);
            _m_RefData = SLGGame.RefData.PubTaskRandomDocRefData.GetRootAsPubTaskRandomDocRefData(_fB);
            //ok 接下来需要做的就是把数据拿出来存哈希表
            for (int _index = 0; _index < Count; ++_index)
            {
                var _temp = PubTaskRandomDocs(_index);
                // The dictionary is never cleared, so a second Init finds every Id already present
                // and only logs them as duplicates.
                if (_DataDic.ContainsKey(_temp.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _temp.Id);
                    continue;
                }
                _DataDic.Add(_temp.Id, _temp);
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
