/*
 * Loads the building-warehouse reference table from a FlatBuffers binary into static state and
 * serves records by Id or by position. Register, run before the first scene, gives an instance to
 * CLRefDataModule, and the later Init call triggers LoadData. LoadData reads the bytes, roots the
 * table on them and indexes each record by Id in a dictionary. A missing key, an out-of-range
 * index or an unloaded table logs an error and yields a cached fallback record.
 */
using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;
using SLGGame.RefData;

namespace SLGGame.RefData
{
public class BuildingWarehouseTable : IRefData
{
    
    static string dataFile = "BuildingWarehouse.bytes";
    /// <summary>
    /// Its ByteBuffer is null until LoadData assigns the root, and the accessors treat that null as
    /// "nothing loaded".
    /// </summary>
    static BuildingWarehouseRefData _m_RefData;
    /// <summary>
    /// Lazily cached copy of the record at index 0, used as the fallback.
    /// </summary>
    static BuildingWarehouse _m_FakeData;
    /// <summary>
    /// Set only after the module returned bytes and the dictionary was built.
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
        // An unloaded table reports every key as absent.
        if (_m_RefData.ByteBuffer == null)
            return false;
        return _DataDic.ContainsKey(_key);
    }

    /// <summary>
    /// Reads from the dictionary built at load time, so the Id is matched without scanning the
    /// buffer.
    /// </summary>
    public static BuildingWarehouse BuildingWarehousesByKey(int _key)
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
                count = _m_RefData.BuildingWarehousesLength;
            return count;
        }
    }

    public static BuildingWarehouse BuildingWarehouses(int _index)
    {
        if (_m_RefData.ByteBuffer == null)
        {
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }
            
        if (_index >= _m_RefData.BuildingWarehousesLength)
        {
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }
        
        // A null result from the generated accessor is treated like a bad index.
        BuildingWarehouse? data = _m_RefData.BuildingWarehouses(_index);

        if (data == null)
        {
            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        return data.Value;
    }

    static BuildingWarehouse FakeData()
    {
        // The first fallback is kept, so later failures return the same record.
        if (_m_FakeData.ByteBuffer != null)
            return _m_FakeData;

        BuildingWarehouse? data = _m_RefData.BuildingWarehouses(0);
        _m_FakeData = data.Value;
        return data.Value;
    }

    static BuildingWarehouseTable _m_instace;

    /// <summary>
    /// Runs before the first scene loads; registering only queues the table, and its bytes are read
    /// when Init is called.
    /// </summary>
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static void Register()
    {
        _m_instace = new BuildingWarehouseTable();
        CLRefDataModule.AddRefData(_m_instace);
    }
    
    static void LoadData()
    {
        byte[] datas = CLRefDataModule.GetFlatBuffersData(dataFile);
        if (datas != null)
        {
            ByteBuffer bb = new ByteBuffer(datas);
            _m_RefData = BuildingWarehouseRefData.GetRootAsBuildingWarehouseRefData(bb);
            for (int i = 0; i < BuildingWarehouseTable.Count; i++)
            {
                BuildingWarehouse _item = BuildingWarehouseTable.BuildingWarehouses(i);
                // The first record with a given Id wins: with Ids 3, 3, 8 the dictionary holds
                // index 0 under 3 and index 2 under 8, and the second 3 is only logged.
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
    /// Filled only by LoadData and never emptied, so repeated Init calls log every Id as a
    /// duplicate.
    /// </summary>
    static Dictionary<int, BuildingWarehouse> _DataDic = new Dictionary<int, BuildingWarehouse>();
}

}
