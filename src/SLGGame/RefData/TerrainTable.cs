/*
 * Holds the Terrain rows loaded from Terrain.bytes in static fields and answers lookups by Id or
 * index. Register runs before the first scene and passes an instance to CLRefDataModule, whose
 * Init call loads the buffer and fills an Id dictionary. A failed lookup logs an error and returns
 * row 0 as a fallback value.
 */
using FlatBuffers;
using System.Collections.Generic;
using UnityEngine;
namespace SLGGame.RefData{

public class TerrainTable : IRefData {

    static  string dataFile = "Terrain.bytes";
    static  TerrainRefData _m_RefData;
    static  Terrain _m_FakeData;

    /// <summary>
    /// Filled only by LoadData. Keyed lookups here use this dictionary, not the buffer's own sorted
    /// search.
    /// </summary>
    static Dictionary<int, Terrain> _DataDic = new Dictionary<int, Terrain>();
    static  bool isLoaded = false;
    static  TerrainTable _m_instace;
    public static bool IsLoaded {
        get { return isLoaded; }
    }
    public static  bool ContainsKey(int _key) {
        if (_m_RefData.ByteBuffer == null) return false;
        return _DataDic.ContainsKey(_key);
    }
    public static  Terrain TerrainsByKey(int _key) {
        // Checking the buffer first sends any lookup made before loading down the fallback path.
        if (_m_RefData.ByteBuffer != null) { if (_DataDic.ContainsKey(_key)) { return _DataDic[_key]; } }
        Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
        return FakeData();
    }

    public static  int Count {
        get {
            int count = 0;
            if (_m_RefData.ByteBuffer != null)
            {
                count = _m_RefData.TerrainsLength;
            }
            return count;
        }
    }

    public static  Terrain Terrains(int _index) {
        if (_m_RefData.ByteBuffer != null) { if (_index < _m_RefData.TerrainsLength && _m_RefData.Terrains(_index).HasValue)
        { return _m_RefData.Terrains(_index).Value; } }
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
        return FakeData();
    }

    /// <summary>
    /// For a loaded table, the fallback is row 0, read once and reused.
    /// </summary>
    static  Terrain FakeData() {
        if (_m_FakeData.ByteBuffer == null)
        {
            Terrain? t = _m_RefData.Terrains(0);
            _m_FakeData = t.Value;
			return t.Value;
        }
        return _m_FakeData;
    }
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static  void Register()
    {
        _m_instace = new TerrainTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

    static void LoadData() {
        byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
        if (bytes == null) return;
        ByteBuffer _buf = new FlatBuffers.ByteBuffer(bytes);
        _m_RefData = TerrainRefData.GetRootAsTerrainRefData(_buf);
        int Count = TerrainTable.Count;
        for(int i = 0; i < Count; ++i)
        {
            Terrain data = TerrainTable.Terrains(i);
            if (_DataDic.ContainsKey(data.Id))
            {
                Debug.LogFormat("{0} Key重复!", data.Id);
                continue;
            }
            _DataDic.Add(data.Id, data);
        }
        // Set only after a non-null byte array was rooted and scanned.
        isLoaded = true;
    }

    public void Init() {
        LoadData();
    }
}
}
