/*
 * Loads the PowerCalculateWeightDoc table from a FlatBuffers file and serves its records by index
 * or by id. Register runs before the first scene loads and hands an instance to CLRefDataModule,
 * and Init then calls LoadData. LoadData fetches the bytes, parses the root table and copies each
 * record into a dictionary keyed by id. All state is static and shared, and the lookups treat a
 * null ByteBuffer on the root as not loaded. A miss by key or by index logs an error and returns a
 * fallback record instead of throwing.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using FlatBuffers;

namespace SLGGame.RefData
{
    /// <summary>
    ///ID
    /// </summary>
    public class PowerCalculateWeightDocTable : IRefData
    {		
		#region Members
			
		/// <summary>
		/// Parsed root table. Its ByteBuffer stays null until LoadData runs, and every public
		/// lookup checks for that.
		/// </summary>
		private static PowerCalculateWeightDocRefData	_m_RefData;
		
		static string dataFile = "PowerCalculateWeightDoc.bytes";

		/// <summary>
		/// Maps Id to record and is filled by LoadData. A repeated id keeps its first record.
		/// </summary>
		private static Dictionary<int, PowerCalculateWeightDoc> _DataDic = new Dictionary<int, PowerCalculateWeightDoc>();	        	

		/// <summary>
		/// Lazily cached copy of record 0, handed back when a lookup fails.
		/// </summary>
		private static PowerCalculateWeightDoc _m_FakeData;

		static bool 		isLoaded = false;
		
        private static PowerCalculateWeightDocTable _m_instace = null;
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
            // Returns false until data is loaded, even if the dictionary would answer.
            if (null == _m_RefData.ByteBuffer)
                return false;
			return _DataDic.ContainsKey(_key);			

        }
        
        /// <summary>
        /// Gets the data dictionary.
        /// </summary>
        /// <returns>The data dictionary.</returns>
        /// <param name="_key">Key 资源ID.</param>
        public static PowerCalculateWeightDoc PowerCalculateWeightDocsByKey(int _key)
        {
            if (null != _m_RefData.ByteBuffer)
			{
				if (_DataDic.ContainsKey(_key))
					return _DataDic[_key];
			}
			// An unknown key is logged as an error, and the caller still gets the fallback record
			// instead of an exception.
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
                    // The record count comes from the buffer, so duplicate ids still count. Ids 3,
                    // 3, 4 give a Count of 3 and two dictionary keys.
                    length = _m_RefData.PowerCalculateWeightDocsLength;
					
				}
				return length;
            }            
        }
		
        /// <summary>
        /// Datas at the specified _index.
        /// </summary>
        /// <returns>The at.</returns>
        /// <param name="_index">Index.</param>
        public static PowerCalculateWeightDoc PowerCalculateWeightDocs(int _index)
        {
			if (null != _m_RefData.ByteBuffer)
			{
				if (_index < _m_RefData.PowerCalculateWeightDocsLength)
				{
					var _data = _m_RefData.PowerCalculateWeightDocs(_index);
					// A null entry falls through to the error log and the fallback.
					if (_data != null)
						return _data.Value;
				}
			}
			Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
			return FakeData();
        }
		
		#endregion

		private static PowerCalculateWeightDoc FakeData()
		{
			if (null == _m_FakeData.ByteBuffer)
			{
				// Before loading, the empty default record is returned without caching it.
				if (null == _m_RefData.ByteBuffer)
					return _m_FakeData;
				// After loading, the first record is stored as the fallback, so later misses reuse
				// it.
				var _data = _m_RefData.PowerCalculateWeightDocs(0);
				
				_m_FakeData = _data.Value;
				return _data.Value;
			}
			return _m_FakeData;
		}

        /// <summary>
        /// Runs automatically before the first scene loads and adds this table to CLRefDataModule.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new PowerCalculateWeightDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }
		
		static void LoadData()
        {
            var data = CLRefDataModule.GetFlatBuffersData(dataFile);
			if (null != data)
			{
                var byteBuffer = new ByteBuffer(data);
				// Parses the root from the byte buffer before Count is read. Until then Count is 0
				// and the loop would not run.
				_m_RefData = PowerCalculateWeightDocRefData.GetRootAsPowerCalculateWeightDocRefData(byteBuffer);
				int length = Count;
				for (int i = 0; i < length; i++)
				{
					var _data = PowerCalculateWeightDocs(i);
					// The first occurrence of an id wins, and later ones are only logged.
					if (_DataDic.ContainsKey(_data.Id))
					{
						Debug.LogFormat("{0} Key重复!",_data.Id);
						continue;
					}
					_DataDic.Add(_data.Id, _data);
				}
                // Set only after a successful read. If GetFlatBuffersData returns null, the table
                // stays unloaded.
                isLoaded = true;
			}
        }
		
		/// <summary>
		/// Init does the full load through LoadData.
		/// </summary>
		public void Init()
        {
            LoadData();
        }
    }
}
