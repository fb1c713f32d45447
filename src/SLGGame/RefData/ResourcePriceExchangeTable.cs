/*
 * Reads the ResourcePriceExchange records from a FlatBuffers file and keeps them in static
 * storage, where they can be looked up by Id or by index. Register runs before the first scene
 * loads and adds a new instance to CLRefDataModule. The IRefData Init method then calls LoadData,
 * which wraps the bytes in a ByteBuffer, reads the root and indexes each record by Id. Any lookup
 * made before that, or with a bad key or index, logs an error and gets the first record back.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
    public class ResourcePriceExchangeTable : IRefData
    {
        static string dataFile = "ResourcePriceExchange.bytes";

        static ResourcePriceExchangeRefData _m_RefData;

        /// <summary>
        /// Built once by LoadData; if a later record repeats an Id, it is logged and skipped.
        /// </summary>
        static Dictionary<int, ResourcePriceExchange> _DataDic = new Dictionary<int, ResourcePriceExchange>();

        /// <summary>
        /// Holds the fallback record once FakeData has read it; its ByteBuffer is null until then.
        /// </summary>
        static ResourcePriceExchange _m_FakeData;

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
            // Before loading, the root has no buffer, so every key is reported as absent.
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }

            return _DataDic.ContainsKey(_key);
        }

       public static ResourcePriceExchange ResourcePriceExchangesByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }

            // Missing keys do not throw: a lookup of, say, key 7 that is not in the dictionary
            // logs this error and returns the cached first record.
            Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
            return FakeData();
        }
		
        public static int Count
        {
            get
            {
                int _count = 0;
                // Returns 0 before loading, so loops bounded by Count, including the one in
                // LoadData, run no iterations.
                if (_m_RefData.ByteBuffer != null)
                {
                     _count = _m_RefData.ResourcePriceExchangesLength;
                }

                return _count;
            }
        }
		
        public static ResourcePriceExchange ResourcePriceExchanges(int _index)
        {
           // The index must be below ResourcePriceExchangesLength and the slot must hold a value;
           // otherwise the error below is logged and the fallback is returned.
           if (_m_RefData.ByteBuffer != null && _index < _m_RefData.ResourcePriceExchangesLength)
            {
                var _value = _m_RefData.ResourcePriceExchanges(_index);

                if (_value.HasValue)
                {
                    return _value.Value;
                }
            }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);
            return FakeData();
        }
		
        static ResourcePriceExchange FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }

            // Reads index 0 on the first call and caches it, so all later failures share one
            // fallback record.
            var _value = _m_RefData.ResourcePriceExchanges(0);

            _m_FakeData =  _value.Value;

            return _value.Value;
        }

       /// <summary>
       /// Runs before the first scene loads, so the table is already known to CLRefDataModule when
       /// scenes start.
       /// </summary>
       [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ResourcePriceExchangeTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
           // When no bytes come back, nothing is parsed and IsLoaded stays false.
           var _data= CLRefDataModule.GetFlatBuffersData(dataFile);
           if (_data != null)
           {
               var _byteBuffer = new FlatBuffers.ByteBuffer(_data);

               _m_RefData = ResourcePriceExchangeRefData.GetRootAsResourcePriceExchangeRefData(_byteBuffer);

               // The root must be assigned before this line, because Count and
               // ResourcePriceExchanges both check its buffer.
               int __count = Count;
               for (int i = 0; i < __count; i++)
               {
                   var _value = ResourcePriceExchanges(i);

                   if (_DataDic.ContainsKey(_value.Id))
                    {
                        // Duplicates go to the normal log, not the error log, and the first record
                        // with that Id stays.
                        Debug.LogFormat("{0} Key重复!", _value.Id);
                     }
                    else
                    {
                        _DataDic.Add(_value.Id, _value);
                    }      
               }

               // Marks the table as ready only after the whole index is built.
               isLoaded = true;

               
           }
        }
		  
		  /// <summary>
		  /// Satisfies IRefData by running LoadData.
		  /// </summary>
		  public void Init()
        {
          LoadData();
        }

        static ResourcePriceExchangeTable _m_instace;
		   
    }
}
