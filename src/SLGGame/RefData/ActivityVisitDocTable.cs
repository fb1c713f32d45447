/*
 * Holds the ActivityVisitDoc rows in static state, loaded from ActivityVisitDoc.bytes through
 * CLRefDataModule, and answers lookups by Id or by index. Register runs before the first scene
 * loads and hands a new instance to CLRefDataModule. Init calls LoadData, which parses the root
 * table, fills a dictionary keyed by Id and sets IsLoaded. Until that happens, ContainsKey returns
 * false and Count returns 0.
 */
using FlatBuffers;
using System.Collections.Generic;
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame.RefData
{
public class ActivityVisitDocTable : IRefData
{

#region Data

    private static ActivityVisitDocRefData _m_RefData;
    private static ActivityVisitDoc _m_FakeData;
    private static ActivityVisitDocTable _m_instace;
    private static string dataFile = "ActivityVisitDoc.bytes";

    private static Dictionary<int,ActivityVisitDoc> _DataDic = new Dictionary<int, ActivityVisitDoc>();

    private static bool isLoaded = false;
    public static bool IsLoaded{
        get{ return isLoaded; }
    }

    public static bool ContainsKey(int _key)
    {
        if (_m_RefData.ByteBuffer== null)
            return false;

        return _DataDic.ContainsKey(_key);
    }

    /// <summary>
    /// Reads from the dictionary filled at load time, not the buffer's binary search, so it works
    /// even when the stored vector is not sorted by Id. A miss logs an error and returns the
    /// fallback row from FakeData.
    /// </summary>
    public static ActivityVisitDoc ActivityVisitDocsByKey(int _key)
    {
        if (_m_RefData.ByteBuffer == null) {}
        else if (_DataDic.ContainsKey (_key)) {
            return _DataDic [_key];
        }


        Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
        return FakeData();
    }

    public static int Count
    {
        get
        {
            int count = 0;
            if (_m_RefData.ByteBuffer != null)
                count = _m_RefData.ActivityVisitDocsLength;

            return count;
        }
    }

    public static ActivityVisitDoc ActivityVisitDocs(int _index)
    {
        if (_m_RefData.ByteBuffer == null) {}
        else if (_index < _m_RefData.ActivityVisitDocsLength && _m_RefData.ActivityVisitDocs (_index) != null) {
            return _m_RefData.ActivityVisitDocs (_index).Value;
        }
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);
        return FakeData();
    }

    /// <summary>
    /// The fallback is row 0, cached in _m_FakeData once its ByteBuffer is set.
    /// </summary>
    private static ActivityVisitDoc FakeData()
    {
        if (_m_FakeData.ByteBuffer != null)
            return _m_FakeData;


        _m_FakeData = _m_RefData.ActivityVisitDocs(0).Value;
        return _m_FakeData;
    }

#endregion

#region Method

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new ActivityVisitDocTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

    private static void LoadData()
    {
        byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
        if (data != null)
        {
            ByteBuffer _byteBuffer = new ByteBuffer(data);
            _m_RefData = ActivityVisitDocRefData.GetRootAsActivityVisitDocRefData(_byteBuffer);

            // Count is read once, and every in-range index returns its own row rather than the
            // fallback.
            int count = Count;
            for (int i = 0; i < count; ++i)
            {

                ActivityVisitDoc _data = ActivityVisitDocs(i);
                // For a duplicate Id the first row seen is kept and the rest are logged.
                if (_DataDic.ContainsKey(_data.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _data.Id);
                    continue;
                }

                _DataDic.Add(_data.Id, _data);
            }

            // Stays false when GetFlatBuffersData returns null.
            isLoaded = true;
        }

    }
    public void Init()
    {
        LoadData();
    }
    #endregion
    public ActivityVisitDocTable() { }
}
}//end namespace
