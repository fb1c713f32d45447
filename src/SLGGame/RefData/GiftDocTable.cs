/*
 * Holds the gift records loaded from GiftDoc.bytes in static state shared by all callers. Register
 * runs before the first scene loads and hands an instance to CLRefDataModule; Init then calls
 * LoadData, which parses the buffer and copies each record into a dictionary keyed by Id. Key
 * lookups use that dictionary, while index lookups and Count read the buffer directly. A failed
 * lookup logs an error and returns the record at index zero instead.
 */
using System.Collections.Generic;
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame.RefData
{
public class GiftDocTable : IRefData
{
    private static GiftDocRefData   _m_RefData;
    private static GiftDoc          _m_FakeData;
    private static string           dataFile = "GiftDoc.bytes";
    private static bool             isLoaded = false;
	private static GiftDocTable     _m_instace;
    private static Dictionary<int, GiftDoc> _DataDic = new Dictionary<int, GiftDoc>();

    public static bool IsLoaded { get { return isLoaded; } }

    public static bool ContainsKey(int _key)
    {
        // Until LoadData succeeds, _m_RefData is the default struct with a null ByteBuffer, which
        // serves as the not-loaded test here and in the other accessors.
        if (_m_RefData.ByteBuffer == null)
            return false;
        return _DataDic.ContainsKey(_key);
    }

    public static GiftDoc GiftDocsByKey(int _key)
    {
        if (_m_RefData.ByteBuffer != null)
        {
            if (_DataDic.ContainsKey(_key))
                return _DataDic[_key];
        }

        Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
        return FakeData();
    }

    public static int Count
    {
        get
        {
            int cnt = 0;
            if (_m_RefData.ByteBuffer != null)
                cnt = _m_RefData.GiftDocsLength;
            return cnt;
        }
    }

    public static GiftDoc GiftDocs(int _index)
    {
        if (_m_RefData.ByteBuffer != null)
        {
            if (_index < _m_RefData.GiftDocsLength)
            {
                GiftDoc? data = _m_RefData.GiftDocs(_index);
                if (data != null)
                    return (GiftDoc)data;
            }
        }
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
        return FakeData();
    }

    /// <summary>
    /// The fallback record is cached after first use; the default struct's null ByteBuffer marks
    /// the cache as still empty.
    /// </summary>
    private static GiftDoc FakeData()
    {
        if (_m_FakeData.ByteBuffer != null)
            return _m_FakeData;
        GiftDoc? fakeData = _m_RefData.GiftDocs(0);
        _m_FakeData = (GiftDoc)fakeData;
        return (GiftDoc)fakeData;
    }


    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new GiftDocTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

	private static void LoadData()
	{
		var byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
		if (byteData != null)
		{
			FlatBuffers.ByteBuffer buffer = new FlatBuffers.ByteBuffer(byteData);
			_m_RefData = GiftDocRefData.GetRootAsGiftDocRefData(buffer);

			// Each record goes through GiftDocs(i); when two records share an Id, the first one
			// stays in the dictionary and later ones are logged and skipped.
			int len = Count;
			for (int i = 0; i < len; i++)
            {
				GiftDoc doc = GiftDocs(i);
                if (_DataDic.ContainsKey(doc.Id))
                {
                    Debug.LogFormat("{0} Key重复!", doc.Id);
                    continue;
                }
                _DataDic.Add(doc.Id, doc);
            }

            // Set only when bytes were found; otherwise lookups keep failing and return the
            // fallback.
            isLoaded = true;
        }


    }

    public void Init()
    {
        LoadData();
    }
}
}
