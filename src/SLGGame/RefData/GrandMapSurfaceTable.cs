/*
 * Loads GrandMapSurface.bytes into a static cache and serves rows by index or by Id. Register runs
 * before the first scene loads and hands an instance to CLRefDataModule; Init then runs LoadData,
 * which roots the buffer and fills _DataDic with one row per Id. Until a load succeeds, Count is 0
 * and ContainsKey is false.
 */
using UnityEngine;
using System.Collections.Generic;
using SLGGame.RefData;
using FlatBuffers;

namespace SLGGame.RefData
{
public class GrandMapSurfaceTable : IRefData
{
    private static string dataFile = "GrandMapSurface.bytes";
    static GrandMapSurfaceRefData _m_RefData;
    static GrandMapSurface _m_FakeData;

    /// <summary>
    /// Values are struct views whose fields are still read from the loaded ByteBuffer on each
    /// access.
    /// </summary>
    static Dictionary<int, GrandMapSurface> _DataDic = new Dictionary<int, GrandMapSurface>();

    static bool isLoaded = false;
    public static bool IsLoaded { get { return isLoaded; } }

    public static bool ContainsKey(int _key)
    {
        if(_m_RefData.ByteBuffer == null)
        {
            return false;
        }
        return _DataDic.ContainsKey(_key);
    }
    public static GrandMapSurface GrandMapSurfacesByKey(int _key)
    {
        // A missing key is logged as an error and answered with FakeData rather than null, so
        // callers that must tell the two apart check ContainsKey first.
        if(_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
        {
            return _DataDic[_key];
        }

        Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
        return FakeData();
    }
    public static int Count
    {
        get
        {
            int iRet = 0;
            if(_m_RefData.ByteBuffer != null)
            {
                iRet = _m_RefData.GrandMapSurfacesLength;
            }
            return iRet;
        }
    }
    public static GrandMapSurface GrandMapSurfaces(int _index)
    {
        // Only the upper bound against GrandMapSurfacesLength is checked here.
        if(_m_RefData.ByteBuffer != null && _index < _m_RefData.GrandMapSurfacesLength)
        {
            GrandMapSurface? temp = _m_RefData.GrandMapSurfaces(_index);
            if(temp.HasValue)
            {
                return temp.Value;
            }
        }

        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
        return FakeData();
    }
    /// <summary>
    /// The fallback is the row at index 0, fetched once and cached in _m_FakeData, so every failed
    /// lookup returns that same row.
    /// </summary>
    private static GrandMapSurface FakeData()
    {
        if(_m_FakeData.ByteBuffer == null)
        {
            _m_FakeData = _m_RefData.GrandMapSurfaces(0).Value;
        }
        return _m_FakeData;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new GrandMapSurfaceTable();
        CLRefDataModule.AddRefData(_m_instace);
    }
    
    
    private static void LoadData()
    {
        byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
        // A null result leaves the cache empty and isLoaded false.
        if (bytes != null)
        {
            ByteBuffer bb = new ByteBuffer(bytes);
            _m_RefData = GrandMapSurfaceRefData.GetRootAsGrandMapSurfaceRefData(bb);

            for (int i = 0, __len = Count; i < __len; ++i)
            {
                GrandMapSurface one = GrandMapSurfaces(i);
                int key = one.Id;
                // When Ids repeat, the earlier row wins and later ones are logged and skipped;
                // rows with Ids 5, 7, 5 give two entries, with 5 mapped to row 0.
                if (_DataDic.ContainsKey(key))
                {
                    Debug.LogFormat("{0} Key重复!", key);
                    continue;
                }
                _DataDic.Add(key, one);
            }
            // Set only after the whole vector has been indexed.
            isLoaded = true;
        }
    }

    public void Init()
    {
        LoadData();
    }
    
    private static GrandMapSurfaceTable _m_instace;
}
}
