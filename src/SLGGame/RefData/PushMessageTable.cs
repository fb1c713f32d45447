/*
 * Loads PushMessage.bytes through CLRefDataModule and serves PushMessage rows by Id or by index
 * from static state. Register runs before the first scene loads and adds an instance to the
 * module. Init calls LoadData, which wraps the bytes as a PushMessageRefData root and copies each
 * row into a dictionary keyed by Id. Until that succeeds the root is a default struct with a null
 * buffer, so ContainsKey answers false and the row getters log an error and fall back to the
 * cached first row.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{
public class PushMessageTable : IRefData
{
    private static PushMessageRefData _m_RefData;
    private static PushMessage _m_FakeData;
    private static string dataFile = "PushMessage.bytes";
    private static bool isLoaded = false;
    private static PushMessageTable _m_instace = null;

    /// <summary>
    /// Key lookups use this dictionary rather than the vector's sorted-key search, so they work
    /// whatever order the rows are stored in.
    /// </summary>
    private static Dictionary<int, PushMessage> _DataDic = new Dictionary<int, PushMessage>();

    
    public PushMessageTable ()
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
    public static PushMessage PushMessagesByKey(int _key)
    {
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
               _count = _m_RefData.PushMessagesLength;
            }

            return _count;
        }
    }
    
    /// <summary>
    /// 通过序号获取具体数据条目
    /// </summary>
    /// <param name="_index"></param>
    public static PushMessage PushMessages(int _index)
    {
        if (_m_RefData.ByteBuffer == null)
        {
        }
        else if (_index < _m_RefData.PushMessagesLength)
		{
            var _temp = _m_RefData.PushMessages(_index);
            if (_temp.HasValue)
            {
            	return _temp.Value;
            }
		}
        
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
        return FakeData();
    }

    private static PushMessage FakeData()
    {
        if (_m_FakeData.ByteBuffer != null)
        {
            return _m_FakeData;
        }

        var _result = _m_RefData.PushMessages(0);
        _m_FakeData = _result.Value;
        return _result.Value;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new PushMessageTable();
        CLRefDataModule.AddRefData(_m_instace);
    }
    
    private static void LoadData()
    {
        var _fileData = CLRefDataModule.GetFlatBuffersData(dataFile);
        if (_fileData != null)
        {
            var _fB = new FlatBuffers.ByteBuffer(_fileData);
            _m_RefData = SLGGame.RefData.PushMessageRefData.GetRootAsPushMessageRefData(_fB);
            //ok 接下来需要做的就是把数据拿出来存哈希表
            for (int _index = 0; _index < Count; ++_index)
            {
                var _temp = PushMessages(_index);
                // The first row with a given Id wins; later duplicates are logged with
                // Debug.LogFormat and skipped.
                if (_DataDic.ContainsKey(_temp.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _temp.Id);
                    continue;
                }
                _DataDic.Add(_temp.Id, _temp);
            }
            // Set only after a non-null file was read. If GetFlatBuffersData returns null, nothing
            // is loaded and no error is logged here.
            isLoaded = true;
        }
    }

    public void Init()
    {
        LoadData();
    }
}
}
