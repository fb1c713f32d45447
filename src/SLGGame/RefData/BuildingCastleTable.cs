/*
 * Holds the building castle reference data in static state. Register, run before the first scene
 * loads, hands an instance to CLRefDataModule, and Init loads BuildingCastle.bytes into _m_RefData
 * and an Id-keyed dictionary. Reads by key or index log an error when the data or the entry is
 * missing and return record 0 as a fallback.
 */
using System.Collections.Generic;

using UnityEngine;

namespace SLGGame.RefData
{
    public class BuildingCastleTable : IRefData
    {
        private static string dataFile = "BuildingCastle.bytes";
        private static BuildingCastleRefData _m_RefData;
        private static BuildingCastle _m_FakeData;

        private static bool isLoaded = false;
        private static BuildingCastleTable _m_instace;

        //dictionary
        private static Dictionary<int, BuildingCastle> _DataDic = new Dictionary<int, BuildingCastle>();

        public static bool IsLoaded { get { return isLoaded; } }

        public static bool ContainsKey(int _key)
        {
            // Before loading, the default _m_RefData has no buffer, so every key reports absent.
            if (_m_RefData.ByteBuffer == null) return false;
            return _DataDic.ContainsKey(_key);
        }

        public static BuildingCastle BuildingCastlesByKey(int _key)
        {
            if(_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];
            }
            Debug.LogErrorFormat(" key = {0} " + "的数据不存在", _key);
            return FakeData();
        }

        /// <summary>
        /// Zero until loaded, and also zero when the root has no vector, which makes LoadData's
        /// loop do nothing.
        /// </summary>
        public static int Count { get { return _m_RefData.ByteBuffer != null ? _m_RefData.BuildingCastlesLength : 0; } }
        /// <summary>
        /// Reads through the buffer on each call rather than through the dictionary, so the index
        /// follows file order.
        /// </summary>
        public static BuildingCastle BuildingCastles(int _index)
        {
            if(_m_RefData.ByteBuffer != null)
            {
                if (_index < _m_RefData.BuildingCastlesLength)
                {
                    var result = _m_RefData.BuildingCastles(_index);
                    if (result != null)
                        return (BuildingCastle)result;
                }
            }
            
            Debug.LogErrorFormat(" 下标 = {0} " + "的数据不存在", _index);
            return FakeData();
        }


        private static BuildingCastle FakeData()
        {
            // A cached fallback is recognised by its non-null buffer.
            if (_m_FakeData.ByteBuffer != null) return _m_FakeData;
            var t = _m_RefData.BuildingCastles(0);
            _m_FakeData = (BuildingCastle)t;
            return (BuildingCastle)t;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new BuildingCastleTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            byte[] data = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (data != null)
            {
                FlatBuffers.ByteBuffer bb = new FlatBuffers.ByteBuffer(data);
                _m_RefData = BuildingCastleRefData.GetRootAsBuildingCastleRefData(bb);
                int count = Count;
                for (int i = 0; i < count; i++)
                {
                    var item = BuildingCastles(i);
                    // Duplicate Ids keep the entry seen first in file order; the message is a
                    // plain log, not an error.
                    if (_DataDic.ContainsKey(item.Id))
                    {
                        Debug.LogFormat("{0} " + "Key重复!", item.Id);
                        continue;
                    }
                    _DataDic.Add(item.Id, item);
                }
                // Reaching here with an empty vector still marks the table loaded.
                isLoaded = true;
            }
        }
        public void Init()
        {
            LoadData();
        }
    }
}
