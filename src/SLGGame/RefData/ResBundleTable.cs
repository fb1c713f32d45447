/*
 * Loads ResBundle records from a FlatBuffers data file into a static table keyed by record Id, and
 * serves them by key or by position. Register runs before the first scene loads and hands an
 * instance to CLRefDataModule; Init then calls LoadData, which parses the bytes and fills the
 * dictionary. Until LoadData succeeds, the root's ByteBuffer stays null and every lookup treats
 * the table as empty. Failed lookups log an error and return the first record instead of throwing.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
    public class ResBundleTable : IRefData
    {
        static string dataFile = "ResBundle.bytes";

        static ResBundleRefData _m_RefData;

        /// <summary>
        /// Only LoadData fills this; when two records share an Id, the earlier one is kept.
        /// </summary>
        static Dictionary<int, ResBundle> _DataDic = new Dictionary<int, ResBundle>();

        /// <summary>
        /// Cached fallback record; a null ByteBuffer here means FakeData has not cached it yet.
        /// </summary>
        static ResBundle _m_FakeData;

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
            // A null buffer means LoadData has parsed nothing, so no key can exist yet.
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }

            return _DataDic.ContainsKey(_key);
        }

       public static ResBundle ResBundlesByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }

            // For example, ResBundlesByKey(42) with no record of Id 42 logs this error and returns
            // the record at index 0.
            Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
            return FakeData();
        }
		
        public static int Count
        {
            get
            {
                int _count = 0;
                if (_m_RefData.ByteBuffer != null)
                {
                     _count = _m_RefData.ResBundlesLength;
                }

                return _count;
            }
        }
		
        public static ResBundle ResBundles(int _index)
        {
           // An index of ResBundlesLength or more, or a slot the root reports as empty, falls
           // through to the error and the fallback record below.
           if (_m_RefData.ByteBuffer != null && _index < _m_RefData.ResBundlesLength)
            {
                var _value = _m_RefData.ResBundles(_index);

                if (_value.HasValue)
                {
                    return _value.Value;
                }
            }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);
            return FakeData();
        }
		
        static ResBundle FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }

            // The first call reads the record at index 0 and caches it, so every later failed
            // lookup returns that same record.
            var _value = _m_RefData.ResBundles(0);

            _m_FakeData =  _value.Value;

            return _value.Value;
        }

       /// <summary>
       /// Unity calls this before the first scene loads, so the table is registered with
       /// CLRefDataModule by then.
       /// </summary>
       [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ResBundleTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
           // A null result leaves the table unloaded: IsLoaded stays false and lookups keep
           // failing.
           var _data= CLRefDataModule.GetFlatBuffersData(dataFile);
           if (_data != null)
           {
               var _byteBuffer = new FlatBuffers.ByteBuffer(_data);

               _m_RefData = ResBundleRefData.GetRootAsResBundleRefData(_byteBuffer);

               // Count is read once, after the root is set; each record is fetched through
               // ResBundles, so an empty slot would come back as the fallback record.
               int __count = Count;
               for (int i = 0; i < __count; i++)
               {
                   var _value = ResBundles(i);

                   if (_DataDic.ContainsKey(_value.Id))
                    {
                        // A repeated Id is only logged, not reported as an error, and the record
                        // already stored is kept.
                        Debug.LogFormat("{0} Key重复!", _value.Id);
                     }
                    else
                    {
                        _DataDic.Add(_value.Id, _value);
                    }      
               }

               // Set only after every record has been indexed.
               isLoaded = true;

               
           }
        }
		  
		  public void Init()
        {
          LoadData();
        }

        static ResBundleTable _m_instace;
		   
    }
}
