/*
 * Keeps a static cache of GrandMapTitle.bytes and answers lookups by position or by Id. Before the
 * first scene loads, Register passes an instance to CLRefDataModule; Init then calls LoadData to
 * root the buffer and map each Id to its first row in _DataDic. While nothing has loaded, Count is
 * 0 and ContainsKey returns false.
 */
using UnityEngine;
using System.Collections.Generic;
using SLGGame.RefData;
using FlatBuffers;

namespace SLGGame.RefData
{
public class GrandMapTitleTable : IRefData
{

    private static string dataFile = "GrandMapTitle.bytes";
    static GrandMapTitleRefData _m_RefData;
    static GrandMapTitle _m_FakeData;

    /// <summary>
    /// Each value is a struct view that reads its fields from the shared ByteBuffer when accessed.
    /// </summary>
    static Dictionary<int, GrandMapTitle> _DataDic = new Dictionary<int, GrandMapTitle>();

    static bool isLoaded = false;
    public static bool IsLoaded { get { return isLoaded; } }

    public static bool ContainsKey(int _key)
    {
        if (_m_RefData.ByteBuffer == null)
        {
            return false;
        }
        return _DataDic.ContainsKey(_key);
    }
    public static GrandMapTitle GrandMapTitlesByKey(int _key)
    {
        // An unknown key is logged as an error and answered with FakeData instead of null, so
        // callers that must tell the two apart use ContainsKey first.
        if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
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
            if (_m_RefData.ByteBuffer != null)
            {
                iRet = _m_RefData.GrandMapTitlesLength;
            }
            return iRet;
        }
    }
    public static GrandMapTitle GrandMapTitles(int _index)
    {
        // The index is checked only against the upper bound GrandMapTitlesLength.
        if (_m_RefData.ByteBuffer != null && _index < _m_RefData.GrandMapTitlesLength)
        {
            GrandMapTitle? temp = _m_RefData.GrandMapTitles(_index);
            if (temp.HasValue)
            {
                return temp.Value;
            }
        }

        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
        return FakeData();
    }
    /// <summary>
    /// The fallback is row 0, read once and kept in _m_FakeData, so all failed lookups share it.
    /// </summary>
    private static GrandMapTitle FakeData()
    {
        if (_m_FakeData.ByteBuffer == null)
        {
            _m_FakeData = _m_RefData.GrandMapTitles(0).Value;
        }
        return _m_FakeData;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new GrandMapTitleTable();
        CLRefDataModule.AddRefData(_m_instace);
    }
    
    
    private static void LoadData()
    {
        byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
        // Without bytes nothing is loaded and isLoaded stays false.
        if (bytes != null)
        {
            ByteBuffer bb = new ByteBuffer(bytes);
            _m_RefData = GrandMapTitleRefData.GetRootAsGrandMapTitleRefData(bb);

            for (int i = 0, __len = Count; i < __len; ++i)
            {
                GrandMapTitle one = GrandMapTitles(i);
                int key = one.Id;
                // A repeated Id keeps its first row and logs the rest; Ids 3, 3, 8 yield two
                // entries, with 3 mapped to row 0.
                if (_DataDic.ContainsKey(key))
                {
                    Debug.LogFormat("{0} Key重复!", key);
                    continue;
                }
                _DataDic.Add(key, one);
            }
            // Becomes true only once every row has been indexed.
            isLoaded = true;
        }
    }

    public void Init()
    {
        LoadData();
    }
    
    private static GrandMapTitleTable _m_instace;
}
}
