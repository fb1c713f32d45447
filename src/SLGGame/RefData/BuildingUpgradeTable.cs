/*
 * Loads the building-upgrade reference table from a FlatBuffers binary into static state and
 * offers lookups by Id and by position. Register runs before the first scene and hands an instance
 * to CLRefDataModule, and Init then calls LoadData. LoadData fetches the bytes, wraps them as the
 * table root and copies each record into a dictionary keyed by Id. Lookups that fail, by key or by
 * index, log an error and return a cached fallback record instead of throwing.
 */
using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame.RefData
{
public class BuildingUpgradeTable : IRefData
{
    
    static string dataFile = "BuildingUpgrade.bytes";
    /// <summary>
    /// Stays a default value with a null ByteBuffer until LoadData assigns it, and every accessor
    /// treats that null as "not loaded".
    /// </summary>
    static BuildingUpgradeRefData _m_RefData;
    /// <summary>
    /// Fallback record, filled once from index 0 on first use by FakeData.
    /// </summary>
    static BuildingUpgrade _m_FakeData;
    /// <summary>
    /// Becomes true only after bytes were returned and the dictionary was filled; a null read
    /// leaves it false.
    /// </summary>
    static bool isLoaded;
    public static bool IsLoaded
    {
        get
        {
            return isLoaded;
        }
    }
    public static bool ContainsKey(int _key)
    {
        // Before loading, this answers false without consulting the empty dictionary.
        if (_m_RefData.ByteBuffer == null)
            return false;
        return _DataDic.ContainsKey(_key);
    }

    /// <summary>
    /// A missing key gives the fallback record rather than an exception, so use ContainsKey first
    /// to tell a real record from the fallback.
    /// </summary>
    public static BuildingUpgrade BuildingUpgradesByKey(int _key)
    {
        if (_m_RefData.ByteBuffer == null)
        {
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }
            
        if ( _DataDic.ContainsKey(_key) == false)
        {
            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }
        	
        return _DataDic[_key];
    }

    public static int Count
    {
        get
        {
            int count = 0;
            if (_m_RefData.ByteBuffer != null)
                count = _m_RefData.BuildingUpgradesLength;
            return count;
        }
    }

    public static BuildingUpgrade BuildingUpgrades(int _index)
    {
        if (_m_RefData.ByteBuffer == null)
        {
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }
            
        if (_index >= _m_RefData.BuildingUpgradesLength)
        {
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }
        
        // The generated accessor returns a nullable struct, and null also falls back.
        BuildingUpgrade? data = _m_RefData.BuildingUpgrades(_index);

        if (data == null)
        {
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        return data.Value;
    }

    static BuildingUpgrade FakeData()
    {
        // Once filled, the cached copy is returned on every later call.
        if (_m_FakeData.ByteBuffer != null)
            return _m_FakeData;

        BuildingUpgrade? data = _m_RefData.BuildingUpgrades(0);
        _m_FakeData = data.Value;
        return data.Value;
    }

    static BuildingUpgradeTable _m_instace;

    /// <summary>
    /// Unity calls this before the first scene loads, which registers the table early, but its data
    /// is read only when Init runs.
    /// </summary>
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new BuildingUpgradeTable();
        CLRefDataModule.AddRefData(_m_instace);
    }
    
    static void LoadData()
    {
        byte[] datas = CLRefDataModule.GetFlatBuffersData(dataFile);
        if (datas != null)
        {
            ByteBuffer bb = new ByteBuffer(datas);
            _m_RefData = BuildingUpgradeRefData.GetRootAsBuildingUpgradeRefData(bb);
            for (int i = 0; i < BuildingUpgradeTable.Count; i++)
            {
                BuildingUpgrade _item = BuildingUpgradeTable.BuildingUpgrades(i);
                // Duplicate Ids keep the first record: for Ids 5, 7, 5 the dictionary holds 5
                // (from index 0) and 7, while Count still reports 3.
                if (_DataDic.ContainsKey(_item.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _item.Id);
                }
                else
                {
                    _DataDic.Add(_item.Id, _item);
                }
            }
            isLoaded = true;
        }
    }

    public void Init()
    {
        LoadData();
    }

    /// <summary>
    /// This map is never cleared, so a second Init finds every Id already present and logs each one
    /// as a duplicate.
    /// </summary>
    static Dictionary<int, BuildingUpgrade> _DataDic = new Dictionary<int, BuildingUpgrade>();
}

}
