using UnityEngine;
using RefData;
using System.Collections.Generic;

namespace SLGGame.RefData
{
/// <summary>
/// Static cache of shop entries keyed by Id, filled once by Init.
/// </summary>
public class FestivalShopDocTable : IRefData
{

    static string dataFile = "FestivalShopDoc.bytes";
    static FestivalShopDocRefData _m_RefData;
    static Dictionary<int, FestivalShopDoc> _DataDic = new Dictionary<int, FestivalShopDoc>();
    static FestivalShopDoc _m_FakeData;

    static bool isLoaded = false;
    public static bool IsLoaded
    {
    	get{return isLoaded;}
    }

    /// 是否包含改数据
    /// 
    public static bool ContainsKey(int _key)
    {
		// ByteBuffer stays null until LoadData parses a file, and that is how the not-loaded state
		// is detected.
		if (_m_RefData.ByteBuffer == null)
		{
			return false;
		}
        return _DataDic.ContainsKey( _key );
    }
    
    /// 根据Key获取数据
    /// 
    public static SLGGame.RefData.FestivalShopDoc FestivalShopDocsByKey(int _key)
    {
		if (_m_RefData.ByteBuffer == null)
		{

		}
		else
		{
        // Lookups go through the dictionary built at load, not the buffer's binary search, so file
        // order does not matter here.
        if (_DataDic.ContainsKey( _key ))
        {
            return _DataDic[_key];
        }
		}
        Debug.LogErrorFormat(" key = {0} 的数据不存在",_key );
        // A missing key logs an error and returns the fallback entry instead of null.
        return FakeData();
    }
    

    /// <summary>
    /// 记录的数量
    /// </summary>
    public static int Count
    {
        get
        {
            int _count = 0;
            if( _m_RefData.ByteBuffer != null )
            {
                _count = _m_RefData.FestivalShopDocsLength;
            }
            return _count;
        }
    }

    /// 根据下标获取改数据
    /// 
    public static SLGGame.RefData.FestivalShopDoc FestivalShopDocs(int _index)
    {
		if (_m_RefData.ByteBuffer == null)
		{

		}
		else
		{
		if (_index < _m_RefData.FestivalShopDocsLength)
		{
			SLGGame.RefData.FestivalShopDoc? _returnData = _m_RefData.FestivalShopDocs(_index);
        	if (_returnData != null)
        	{
            	return _returnData.Value;
        	}
		}
		}
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index );
        return FakeData();
    }
    

    /// <summary>
    /// 假数据
    /// </summary>
    private static SLGGame.RefData.FestivalShopDoc FakeData()
    {
        // The fallback is the first entry, cached on first use. A null ByteBuffer means it is not
        // cached yet.
        if (_m_FakeData.ByteBuffer != null)
        {
            return _m_FakeData;
        }
        SLGGame.RefData.FestivalShopDoc? _data = _m_RefData.FestivalShopDocs(0);
        _m_FakeData = _data.Value;
        return _data.Value;
    }

    static FestivalShopDocTable _m_instace;
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    static public void Register()
    {
        // Unity calls this before the first scene loads. It only registers the table; loading
        // happens in Init.
        _m_instace = new FestivalShopDocTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

    /// <summary>
    /// 加载数据
    /// </summary>
    static void LoadData()
    {
        byte[] _fileBytes = CLRefDataModule.GetFlatBuffersData(dataFile);
        if (_fileBytes == null)
        {
            // A missing file leaves isLoaded false and the dictionary empty.
            return;
        }
        FlatBuffers.ByteBuffer _buffer = new FlatBuffers.ByteBuffer(_fileBytes);
        _m_RefData = FestivalShopDocRefData.GetRootAsFestivalShopDocRefData(_buffer);
        int _count = Count;
        for (int i = 0; i < _count; ++i)
        {
            SLGGame.RefData.FestivalShopDoc _data = FestivalShopDocs(i);
            // The first entry with a given Id wins. Later duplicates are logged and skipped.
            if ( _DataDic.ContainsKey( _data.Id ) )
            {
                Debug.LogFormat("{0} Key重复!", _data.Id);
                continue;
            }
            _DataDic.Add( _data.Id , _data);
        }
        isLoaded = true;
    }

    public void Init()
    {
        LoadData();
    }
}
}
