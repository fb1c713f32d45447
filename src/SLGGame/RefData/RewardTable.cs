/*
 * Builds an in-memory Reward table from a FlatBuffers file and answers lookups by Id or by
 * position. Register runs before the first scene loads and passes a new instance to
 * CLRefDataModule. Init calls LoadData, which reads the root, walks every record and stores it
 * under its Id. All lookups check the root's buffer first, so they fail safely as "not found"
 * until the data is loaded. A failed lookup logs an error and returns the first record.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
    public class RewardTable : IRefData
    {
        static string dataFile = "Reward.bytes";

        static RewardRefData _m_RefData;

        /// <summary>
        /// Keyed by Reward.Id; when an Id appears again in the file, the first Reward stays.
        /// </summary>
        static Dictionary<int, Reward> _DataDic = new Dictionary<int, Reward>();

        /// <summary>
        /// Cached fallback Reward, filled on the first call to FakeData.
        /// </summary>
        static Reward _m_FakeData;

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
            // Treats an unloaded table as having no keys.
            if (_m_RefData.ByteBuffer == null)
            {
                return false;
            }

            return _DataDic.ContainsKey(_key);
        }

       public static Reward RewardsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }

            // For example, RewardsByKey(1001) with no Reward of Id 1001 logs this error and then
            // returns the Reward at index 0.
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
                     // Count stays 0 until the root has a buffer.
                     _count = _m_RefData.RewardsLength;
                }

                return _count;
            }
        }
		
        public static Reward Rewards(int _index)
        {
           // An index at or past RewardsLength, or a slot with no value, logs the error below and
           // returns the fallback.
           if (_m_RefData.ByteBuffer != null && _index < _m_RefData.RewardsLength)
            {
                var _value = _m_RefData.Rewards(_index);

                if (_value.HasValue)
                {
                    return _value.Value;
                }
            }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在",_index);
            return FakeData();
        }
		
        static Reward FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }

            // Later calls return the Reward cached here without reading the buffer again.
            var _value = _m_RefData.Rewards(0);

            _m_FakeData =  _value.Value;

            return _value.Value;
        }

       /// <summary>
       /// Unity runs this before the first scene loads, so the table is registered with
       /// CLRefDataModule by then.
       /// </summary>
       [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new RewardTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
           // If no bytes are found, the table stays empty and IsLoaded stays false.
           var _data= CLRefDataModule.GetFlatBuffersData(dataFile);
           if (_data != null)
           {
               var _byteBuffer = new FlatBuffers.ByteBuffer(_data);

               _m_RefData = RewardRefData.GetRootAsRewardRefData(_byteBuffer);

               // Count is taken once; each Reward is read through Rewards so the bounds check
               // applies.
               int __count = Count;
               for (int i = 0; i < __count; i++)
               {
                   var _value = Rewards(i);

                   if (_DataDic.ContainsKey(_value.Id))
                    {
                        // A repeated Id is only logged; the Reward stored earlier is kept.
                        Debug.LogFormat("{0} Key重复!", _value.Id);
                     }
                    else
                    {
                        _DataDic.Add(_value.Id, _value);
                    }      
               }

               // True only once every Reward has been added to the dictionary.
               isLoaded = true;

               
           }
        }
		  
		  public void Init()
        {
          LoadData();
        }

        static RewardTable _m_instace;
		   
    }
}
