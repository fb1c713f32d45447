// ***********************************************************************
//  特效位置
// ***********************************************************************

using System;
using System.Collections.Generic;
using UnityEngine;
using FlatBuffers;

namespace SLGGame.RefData
{
    /// <summary>
    /// 特效位置
    /// </summary>
    public class PosEffectTable : IRefData
    {		
		#region Members
			
		/// <summary>
		/// Root of the FlatBuffers data. Until LoadData assigns it, its ByteBuffer is null, and
		/// each accessor below reads that as not loaded.
		/// </summary>
		private static PosEffectRefData	_m_RefData;
		
		static string dataFile = "PosEffect.bytes";

		/// <summary>
		/// Id-to-record index filled once in LoadData. When ids repeat, only the first record with
		/// that id is kept.
		/// </summary>
		private static Dictionary<int, PosEffect> _DataDic = new Dictionary<int, PosEffect>();	        	

		/// <summary>
		/// Cached fallback record returned for a missing key or index. A null ByteBuffer here means
		/// it has not been filled yet.
		/// </summary>
		private static PosEffect _m_FakeData;

		static bool 		isLoaded = false;
		
        private static PosEffectTable _m_instace = null;
        #endregion

		#region External Properties
		
		public static bool IsLoaded
        {
            get { return isLoaded; }
        }

		/// <summary>
        /// Containses the key.
        /// </summary>
        /// <returns><c>true</c>, if key was containsed, <c>false</c> otherwise.</returns>
        /// <param name="_key">Key.</param>
        public static bool ContainsKey(int _key)
        {
            // Before loading, every key reports absent.
            if (null == _m_RefData.ByteBuffer)
                return false;
			return _DataDic.ContainsKey(_key);			

        }
        
        /// <summary>
        /// Gets the data dictionary.
        /// </summary>
        /// <returns>The data dictionary.</returns>
        /// <param name="_key">Key 键值.</param>
        public static PosEffect PosEffectsByKey(int _key)
        {
            if (null != _m_RefData.ByteBuffer)
			{
				if (_DataDic.ContainsKey(_key))
					return _DataDic[_key];
			}
			// A missing key logs an error but still returns a record, so callers can tell a miss
			// from real data only through ContainsKey.
			Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
			return FakeData();
        }
		
		/// <summary>
        /// Gets the count.
        /// </summary>
        /// <value>The count.</value>
        public static int Count
        {
            get 
			{
				int length = 0;
                if (null != _m_RefData.ByteBuffer)
				{
                    // Counts the records in the buffer, not the dictionary entries. For example,
                    // ids 5, 7, 5 give a Count of 3 but only two keys.
                    length = _m_RefData.PosEffectsLength;
					
				}
				return length;
            }            
        }
		
        /// <summary>
        /// Datas at the specified _index.
        /// </summary>
        /// <returns>The at.</returns>
        /// <param name="_index">Index.</param>
        public static PosEffect PosEffects(int _index)
        {
			if (null != _m_RefData.ByteBuffer)
			{
				if (_index < _m_RefData.PosEffectsLength)
				{
					// The accessor returns a nullable value, so a null entry falls through to the
					// fallback record.
					var _data = _m_RefData.PosEffects(_index);
					if (_data != null)
						return _data.Value;
				}
			}
			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
			return FakeData();
        }
		
		#endregion

		private static PosEffect FakeData()
		{
			if (null == _m_FakeData.ByteBuffer)
			{
				// With no data or an empty table, the default empty record is returned and not
				// cached, so a later load can still fill the cache.
				if (null == _m_RefData.ByteBuffer || 0 == _m_RefData.PosEffectsLength)
					return _m_FakeData;
				// Otherwise record 0 becomes the fallback and is cached for every later miss.
				var _data = _m_RefData.PosEffects(0);
				
				_m_FakeData = _data.Value;
				return _data.Value;
			}
			return _m_FakeData;
		}

        /// <summary>
        /// Unity calls this before the first scene loads, so the table is registered early.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new PosEffectTable();
            CLRefDataModule.AddRefData(_m_instace);
        }
		
		static void LoadData()
        {
            var data = CLRefDataModule.GetFlatBuffersData(dataFile);
			// If no bytes come back, nothing is parsed and IsLoaded stays false.
			if (null != data)
			{
                var byteBuffer = new ByteBuffer(data);
				_m_RefData = PosEffectRefData.GetRootAsPosEffectRefData(byteBuffer);
				int length = Count;
				for (int i = 0; i < length; i++)
				{
					var _data = PosEffects(i);
					// A duplicate id is logged and skipped, so the first record with that id wins.
					if (_DataDic.ContainsKey(_data.Id))
					{
						Debug.LogFormat("{0} Key重复!",_data.Id);
						continue;
					}
					_DataDic.Add(_data.Id, _data);
				}
                isLoaded = true;
			}
        }
		
		/// <summary>
		/// IRefData entry point that performs the whole load.
		/// </summary>
		public void Init()
        {
            LoadData();
        }
    }
}
