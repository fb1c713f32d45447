/*
 * Reads the MasterLevelDoc.bytes FlatBuffers table into static fields and answers lookups of
 * MasterLevelDoc records by position or by Id. Before the first scene loads, Register passes a new
 * instance to CLRefDataModule. Calling Init runs LoadData, which parses the root table and indexes
 * records by Id. A lookup that fails logs an error and yields record 0.
 */
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame.RefData
{
public class MasterLevelDocTable : IRefData
{
    static string dataFile = "MasterLevelDoc.bytes";
    /// <summary>
    /// LoadData fills this index from the parsed table. A repeated Id keeps its first record.
    /// </summary>
    static Dictionary<int, MasterLevelDoc> _DataDic = new Dictionary<int, MasterLevelDoc>();
    static MasterLevelDocRefData _m_RefData;
    /// <summary>
    /// Holds record 0 once a lookup has failed. Its ByteBuffer stays null until then.
    /// </summary>
    static MasterLevelDoc _m_FakeData;
    static bool isLoaded = false;
    static MasterLevelDocTable _m_instace;
    public static bool IsLoaded
    {
        get { return isLoaded; }
    }
    public static bool ContainsKey(int _key)
    {
        // Before LoadData parses the file, the root has a null ByteBuffer, so no key is reported
        // present.
        if (_m_RefData.ByteBuffer == null)
        {
            return false;
        }
        return _DataDic.ContainsKey(_key);
    }
    public static MasterLevelDoc MasterLevelDocsByKey(int _key)
    {
        if (null != _m_RefData.ByteBuffer)
        {
            if (_DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }
        }

        // Unknown keys, and any call made before loading, reach this log and get the fallback
        // record instead of an exception.
        Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);

        return FakeData();
    }
    public static int Count
    {
        get
        {
            int count = 0;
            if (_m_RefData.ByteBuffer != null)
            {
                count = _m_RefData.MasterLevelDocsLength;
            }

            return count;
        }
    }
    public static MasterLevelDoc MasterLevelDocs(int _index)
    {
        if (null != _m_RefData.ByteBuffer)
        {
            // Indexes at or beyond MasterLevelDocsLength skip the read and drop through to the
            // fallback.
            if(_index < _m_RefData.MasterLevelDocsLength)
            {
                MasterLevelDoc? doc = _m_RefData.MasterLevelDocs(_index);
                if(doc != null)
                {
                    return doc.Value;
                }
            }
        }

        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);

        return FakeData();
    }

    static MasterLevelDoc FakeData()
    {
        // Record 0 is copied on the first failed lookup and returned for every later failure, so
        // missing keys 3 and 40 give the same record.
        if(_m_FakeData.ByteBuffer != null)
        {
            return _m_FakeData;
        }

        MasterLevelDoc? doc = _m_RefData.MasterLevelDocs(0);
        _m_FakeData = doc.Value;
        return doc.Value;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new MasterLevelDocTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

    static void LoadData()
    {
        // A null result leaves the table empty and isLoaded false.
        byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);

        if(null != bytes)
        {
            var buffer = new FlatBuffers.ByteBuffer(bytes);
            _m_RefData = MasterLevelDocRefData.GetRootAsMasterLevelDocRefData(buffer);
       
            // This must come after _m_RefData is set, because Count returns 0 while the root has
            // no ByteBuffer.
            var count = Count;
            for (int i = 0; i < count; ++i)
            {
                MasterLevelDoc data = MasterLevelDocs(i);
                if (_DataDic.ContainsKey(data.Id))
                {
                    // Duplicates use a plain log, not an error, and are skipped. For Ids 2, 2, 5
                    // the dictionary holds two entries.
                    Debug.LogFormat("{0} Key重复!", data.Id);
                    continue;
                }
                _DataDic.Add(data.Id, data);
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
