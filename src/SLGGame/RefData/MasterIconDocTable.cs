/*
 * Loads the MasterIconDoc.bytes FlatBuffers table into static state and serves its MasterIconDoc
 * records by index or by Id. Register runs before the first scene loads and hands an instance to
 * CLRefDataModule. Init then calls LoadData, which parses the root and fills the Id dictionary.
 * Lookups that miss log an error and return the first record.
 */
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame.RefData
{
public class MasterIconDocTable : IRefData
{
    static string dataFile = "MasterIconDoc.bytes";
    /// <summary>
    /// LoadData builds this Id-to-record index once. When an Id repeats, the earlier record stays.
    /// </summary>
    static Dictionary<int, MasterIconDoc> _DataDic = new Dictionary<int, MasterIconDoc>();
    static MasterIconDocRefData _m_RefData;
    /// <summary>
    /// Cached fallback for failed lookups. A null ByteBuffer means it has not been filled yet.
    /// </summary>
    static MasterIconDoc _m_FakeData;
    static bool isLoaded = false;
    static MasterIconDocTable _m_instace;
    public static bool IsLoaded
    {
        get { return isLoaded; }
    }
    public static bool ContainsKey(int _key)
    {
        // A null ByteBuffer means LoadData has not parsed data yet, so every key reports absent.
        if (_m_RefData.ByteBuffer == null)
        {
            return false;
        }
        return _DataDic.ContainsKey(_key);
    }
    public static MasterIconDoc MasterIconDocsByKey(int _key)
    {
        if (null != _m_RefData.ByteBuffer)
        {
            if (_DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }
        }

        // A missing key, or a call before loading, ends in an error log and the fallback record
        // rather than an exception.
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
                count = _m_RefData.MasterIconDocsLength;
            }

            return count;
        }
    }
    public static MasterIconDoc MasterIconDocs(int _index)
    {
        if (null != _m_RefData.ByteBuffer)
        {
            // Only the upper bound is checked, so an index equal to or past the length gets the
            // fallback.
            if(_index < _m_RefData.MasterIconDocsLength)
            {
                MasterIconDoc? doc = _m_RefData.MasterIconDocs(_index);
                if(doc != null)
                {
                    return doc.Value;
                }
            }
        }

        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);

        return FakeData();
    }

    static MasterIconDoc FakeData()
    {
        // The first fallback request copies record 0 and later calls reuse it. For example,
        // lookups of missing keys 5 and 9 both return record 0.
        if(_m_FakeData.ByteBuffer != null)
        {
            return _m_FakeData;
        }

        MasterIconDoc? doc = _m_RefData.MasterIconDocs(0);
        _m_FakeData = doc.Value;
        return doc.Value;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new MasterIconDocTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

    static void LoadData()
    {
        // When no bytes come back, nothing is parsed and IsLoaded stays false.
        byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);

        if(null != bytes)
        {
            var buffer = new FlatBuffers.ByteBuffer(bytes);
            _m_RefData = MasterIconDocRefData.GetRootAsMasterIconDocRefData(buffer);
       
            // Count is read only after _m_RefData is assigned. Read earlier, it would be 0 and the
            // loop would add nothing.
            var count = Count;
            for (int i = 0; i < count; ++i)
            {
                MasterIconDoc data = MasterIconDocs(i);
                if (_DataDic.ContainsKey(data.Id))
                {
                    // A duplicate is logged at normal level and skipped. With two records of Id 7,
                    // the dictionary keeps the one at the lower index.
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
