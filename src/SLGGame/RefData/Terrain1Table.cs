/*
 * Loads Terrain1.bytes once through CLRefDataModule and keeps the rows in static fields for lookup
 * by Id or index. Register runs before the first scene loads and gives CLRefDataModule an
 * instance, and that instance's Init call fills the Id dictionary. A lookup made before loading,
 * or for an absent id or index, logs an error and returns the first row.
 */
using FlatBuffers;
using System.Collections.Generic;
using UnityEngine;
namespace SLGGame.RefData{

public class Terrain1Table : IRefData {

    /// <summary>
    /// Name passed to CLRefDataModule.GetFlatBuffersData to fetch the raw bytes.
    /// </summary>
    static  string dataFile = "Terrain1.bytes";
    static  Terrain1RefData _m_RefData;
    static  Terrain1 _m_FakeData;

    static Dictionary<int, Terrain1> _DataDic = new Dictionary<int, Terrain1>();
    static  bool isLoaded = false;
    static  Terrain1Table _m_instace;
    public static bool IsLoaded {
        get { return isLoaded; }
    }
    public static  bool ContainsKey(int _key) {
        if (_m_RefData.ByteBuffer == null) return false;
        return _DataDic.ContainsKey(_key);
    }
    public static  Terrain1 Terrain1sByKey(int _key) {
        if (_m_RefData.ByteBuffer != null) { if (_DataDic.ContainsKey(_key)) { return _DataDic[_key]; } }
        Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
        return FakeData();
    }

    public static  int Count {
        get {
            int count = 0;
            if (_m_RefData.ByteBuffer != null)
            {
                count = _m_RefData.Terrain1sLength;
            }
            return count;
        }
    }

    public static  Terrain1 Terrain1s(int _index) {
        // An index at or past Terrain1sLength falls through to the error log and the fallback row.
        if (_m_RefData.ByteBuffer != null) { if (_index < _m_RefData.Terrain1sLength && _m_RefData.Terrain1s(_index).HasValue)
        { return _m_RefData.Terrain1s(_index).Value; } }
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
        return FakeData();
    }

    static  Terrain1 FakeData() {
        // A null ByteBuffer marks that the fallback row has not been cached yet.
        if (_m_FakeData.ByteBuffer == null)
        {
            Terrain1? t = _m_RefData.Terrain1s(0);
            _m_FakeData = t.Value;
			return t.Value;
        }
        return _m_FakeData;
    }
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static  void Register()
    {
        _m_instace = new Terrain1Table();
        CLRefDataModule.AddRefData(_m_instace);
    }

    static void LoadData() {
        byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
        if (bytes == null) return;
        ByteBuffer _buf = new FlatBuffers.ByteBuffer(bytes);
        _m_RefData = Terrain1RefData.GetRootAsTerrain1RefData(_buf);
        int Count = Terrain1Table.Count;
        for(int i = 0; i < Count; ++i)
        {
            Terrain1 data = Terrain1Table.Terrain1s(i);
            // Each row after the first with the same Id is logged and skipped, so the dictionary
            // keeps the earliest.
            if (_DataDic.ContainsKey(data.Id))
            {
                Debug.LogFormat("{0} Key重复!", data.Id);
                continue;
            }
            _DataDic.Add(data.Id, data);
        }
        isLoaded = true;
    }

    public void Init() {
        LoadData();
    }
}
}
