/*
 * Static cache over GrandMapHegemonyArea.bytes. Register adds an instance to CLRefDataModule
 * before the first scene loads, Init parses the bytes and indexes the records by Id, and the
 * static accessors then read from the parsed root or the dictionary. Until a load succeeds, the
 * root has a null ByteBuffer, so ContainsKey is false, Count is 0, and lookups log an error and
 * fall back to FakeData.
 */
using System.Collections.Generic;
using UnityEngine;
using SLGGame.RefData;
using FlatBuffers;

namespace SLGGame.RefData
{
public class GrandMapHegemonyAreaTable : IRefData
{
    
    private static GrandMapHegemonyAreaRefData _m_RefData;
    private static GrandMapHegemonyArea _m_FakeData;                
    private static bool isLoaded = false;

    private static string dataFile = "GrandMapHegemonyArea.bytes";

    public static bool IsLoaded => isLoaded;
    /// <summary>
    /// Filled only by LoadData; it holds the first record seen for each Id.
    /// </summary>
    private static Dictionary<int, GrandMapHegemonyArea> _DataDic = new Dictionary<int, SLGGame.RefData.GrandMapHegemonyArea>();

    private static GrandMapHegemonyAreaTable _m_instace;
                
    public GrandMapHegemonyAreaTable() {}

    public static bool ContainsKey(int _key)
    {
        if (_m_RefData.ByteBuffer == null) return false;

        return _DataDic.ContainsKey(_key);
    }

    public static GrandMapHegemonyArea GrandMapHegemonyAreasByKey(int _key)
    {
        // Keyed lookup goes through the dictionary rather than the buffer's binary search, so it
        // does not depend on the vector being sorted.
        if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key)) return _DataDic[_key];  
     
        Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
        return FakeData();
    }

    public static int Count
    {
        get
        {
            var len = 0;
            if (_m_RefData.ByteBuffer != null) len = _m_RefData.GrandMapHegemonyAreasLength;
            return len;
        }
    }

    public static GrandMapHegemonyArea GrandMapHegemonyAreas(int _index)
    {
        if (_m_RefData.ByteBuffer != null && _index < _m_RefData.GrandMapHegemonyAreasLength)
        {
            var _item = _m_RefData.GrandMapHegemonyAreas(_index);
            if (_item.HasValue) return _item.Value;
        }
        
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);
        return FakeData();
    }

    private static GrandMapHegemonyArea FakeData()
    {
        // Caches record 0 as the fallback so later misses reuse it; callers get a real record and
        // can tell it came from a miss only by the logged error.
        if (_m_FakeData.ByteBuffer != null) return _m_FakeData;

        var item = _m_RefData.GrandMapHegemonyAreas(0).Value;
        _m_FakeData = item;

        return item;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new GrandMapHegemonyAreaTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

    private static void LoadData()
    {
        var da = CLRefDataModule.GetFlatBuffersData(GrandMapHegemonyAreaTable.dataFile);
        if (da != null)
        {
            var _bb = new ByteBuffer(da);
            // Must be assigned before Count and GrandMapHegemonyAreas are used below, since both
            // read _m_RefData.
            _m_RefData = GrandMapHegemonyAreaRefData.GetRootAsGrandMapHegemonyAreaRefData(_bb);
            int _dataLen = GrandMapHegemonyAreaTable.Count;

            for (var i = 0; i < _dataLen; i++)
            {
                var item = GrandMapHegemonyAreaTable.GrandMapHegemonyAreas(i);
                // A repeated Id only writes a log line, and the earlier record keeps the key; for
                // Ids 7, 7, 9 the dictionary ends up with two entries.
                if (_DataDic.ContainsKey(item.Id)) Debug.LogFormat("{0} Key重复!",item.Id);
                else _DataDic.Add(item.Id, item);
            }
            // Stays false when CLRefDataModule returns null data.
            GrandMapHegemonyAreaTable.isLoaded = true;
        }        
    }

    public void Init()
    {        
        GrandMapHegemonyAreaTable.LoadData();
    }
}

}
