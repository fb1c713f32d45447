/*
 * Loads the ActivityType table from its data file and serves rows by Id or by position. Register
 * creates an instance and hands it to CLRefDataModule. Init runs LoadData, which parses the bytes,
 * copies each row into a static dictionary keyed by Id and sets IsLoaded. All state is static, so
 * lookups work from anywhere, but they report every row as missing until data has been loaded.
 */
using FlatBuffers;
using System.Collections.Generic;
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame.RefData
{
public class ActivityTypeDocTable : IRefData
{

#region Data

    private static ActivityTypeDocRefData _m_RefData;
    private static ActivityTypeDoc _m_FakeData;
    private static ActivityTypeDocTable _m_instace;
    private static string dataFile = "ActivityTypeDoc.bytes";

    private static Dictionary<int,ActivityTypeDoc> _DataDic = new Dictionary<int, ActivityTypeDoc>();

    private static bool isLoaded = false;
    public static bool IsLoaded{
        get{ return isLoaded; }
    }

    public static bool ContainsKey(int _key)
    {
        // A null ByteBuffer means _m_RefData is still the default struct, so no data has been
        // parsed.
        if (_m_RefData.ByteBuffer== null)
            return false;

        return _DataDic.ContainsKey(_key);
    }

    /// <summary>
    /// A miss logs an error and returns the fallback row from FakeData instead of a default value.
    /// </summary>
    public static ActivityTypeDoc ActivityTypeDocsByKey(int _key)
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
                count = _m_RefData.ActivityTypeDocsLength;

            return count;
        }
    }

    public static ActivityTypeDoc ActivityTypeDocs(int _index)
    {
        if (_m_RefData.ByteBuffer == null) {}
        else if (_index < _m_RefData.ActivityTypeDocsLength && _m_RefData.ActivityTypeDocs (_index) != null) {
            return _m_RefData.ActivityTypeDocs (_index).Value;
        }
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);
        return FakeData();
    }

    /// <summary>
    /// The fallback is row 0, cached on first use so that later misses reuse it.
    /// </summary>
    private static ActivityTypeDoc FakeData()
    {
        if (_m_FakeData.ByteBuffer != null)
            return _m_FakeData;


        _m_FakeData = _m_RefData.ActivityTypeDocs(0).Value;
        return _m_FakeData;
    }

#endregion

#region Method

    /// <summary>
    /// Unity calls this before the first scene loads, so the table is registered with
    /// CLRefDataModule before that scene's objects start.
    /// </summary>
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new ActivityTypeDocTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

    private static void LoadData()
    {
        byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
        if (data != null)
        {
            ByteBuffer _byteBuffer = new ByteBuffer(data);
            _m_RefData = ActivityTypeDocRefData.GetRootAsActivityTypeDocRefData(_byteBuffer);

            int count = Count;
            for (int i = 0; i < count; ++i)
            {

                ActivityTypeDoc _data = ActivityTypeDocs(i);
                // On a duplicate Id the first row is kept and later ones are logged and skipped.
                // For Ids 3, 5, 3 the dictionary ends with two entries.
                if (_DataDic.ContainsKey(_data.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _data.Id);
                    continue;
                }

                _DataDic.Add(_data.Id, _data);
            }

            // This is set only when the file was found; a null result leaves the table empty and
            // IsLoaded false.
            isLoaded = true;
        }

    }
    public void Init()
    {
        LoadData();
    }
    #endregion
    public ActivityTypeDocTable() { }
}
}//end namespace
