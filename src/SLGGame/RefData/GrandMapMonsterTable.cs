/*
 * Static cache over GrandMapMonster.bytes. Register hands an instance to CLRefDataModule before
 * the first scene loads, Init parses the buffer and indexes the monsters by Id, and the static
 * accessors then serve records from the root or the dictionary. Before a successful load, every
 * accessor sees a null ByteBuffer, so ContainsKey returns false, Count returns 0 and misses fall
 * back to FakeData.
 */
using System.Collections.Generic;
using UnityEngine;
using SLGGame.RefData;
using FlatBuffers;

namespace SLGGame.RefData
{
public class GrandMapMonsterTable : IRefData
{
    
    private static GrandMapMonsterRefData _m_RefData;
    /// <summary>
    /// Set lazily by FakeData; a default struct has a null ByteBuffer, which marks this as not yet
    /// set.
    /// </summary>
    private static GrandMapMonster _m_FakeData;                
    private static bool isLoaded = false;

    private static string dataFile = "GrandMapMonster.bytes";

    public static bool IsLoaded => isLoaded;
    private static Dictionary<int, GrandMapMonster> _DataDic = new Dictionary<int, SLGGame.RefData.GrandMapMonster>();

    private static GrandMapMonsterTable _m_instace;
                
    public GrandMapMonsterTable() {}

    public static bool ContainsKey(int _key)
    {
        if (_m_RefData.ByteBuffer == null) return false;

        return _DataDic.ContainsKey(_key);
    }

    public static GrandMapMonster GrandMapMonstersByKey(int _key)
    {
        // Uses the dictionary built at load time rather than the buffer's binary search, so
        // unsorted data still resolves.
        if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key)) return _DataDic[_key];  
     
        Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
        return FakeData();
    }

    public static int Count
    {
        get
        {
            var len = 0;
            if (_m_RefData.ByteBuffer != null) len = _m_RefData.GrandMapMonstersLength;
            return len;
        }
    }

    public static GrandMapMonster GrandMapMonsters(int _index)
    {
        // An index equal to or above the length, for example 10 in a 10-record table, logs an
        // error and returns the fallback.
        if (_m_RefData.ByteBuffer != null && _index < _m_RefData.GrandMapMonstersLength)
        {
            var _item = _m_RefData.GrandMapMonsters(_index);
            if (_item.HasValue) return _item.Value;
        }
        
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);
        return FakeData();
    }

    private static GrandMapMonster FakeData()
    {
        if (_m_FakeData.ByteBuffer != null) return _m_FakeData;

        // The fallback is the first record in file order, cached for later misses.
        var item = _m_RefData.GrandMapMonsters(0).Value;
        _m_FakeData = item;

        return item;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new GrandMapMonsterTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

    private static void LoadData()
    {
        var da = CLRefDataModule.GetFlatBuffersData(GrandMapMonsterTable.dataFile);
        if (da != null)
        {
            var _bb = new ByteBuffer(da);
            // Assigned before Count is read, because Count and GrandMapMonsters both depend on it.
            _m_RefData = GrandMapMonsterRefData.GetRootAsGrandMapMonsterRefData(_bb);
            int _dataLen = GrandMapMonsterTable.Count;

            for (var i = 0; i < _dataLen; i++)
            {
                var item = GrandMapMonsterTable.GrandMapMonsters(i);
                // A repeated Id is only logged, and the record loaded first keeps the key.
                if (_DataDic.ContainsKey(item.Id)) Debug.LogFormat("{0} Key重复!",item.Id);
                else _DataDic.Add(item.Id, item);
            }
            // Left false when CLRefDataModule returns no data.
            GrandMapMonsterTable.isLoaded = true;
        }        
    }

    public void Init()
    {        
        GrandMapMonsterTable.LoadData();
    }
}

}
