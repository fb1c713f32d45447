/*
 * Gives static, read-only access to the TimePriceExchange FlatBuffers rows, both by position and
 * by Id. Unity calls Register before the first scene, which adds an instance to CLRefDataModule.
 * Loading happens only when Init is called, so a lookup made before that finds a null ByteBuffer,
 * logs an error and goes to FakeData. LoadData puts each row into _DataDic once, in file order.
 */
using UnityEngine;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{

	/// <summary>
	/// Loads TimePriceExchange.bytes and indexes rows by Id in a dictionary. Misses log an error and return row 0.
	/// </summary>
	public class TimePriceExchangeTable : IRefData
	{
	    private static string dataFile = "TimePriceExchange.bytes";
	    private static TimePriceExchangeRefData	_m_RefData;
	    private static Dictionary<int, TimePriceExchange> _DataDic = new Dictionary<int, TimePriceExchange>();
	    private static TimePriceExchange _m_FakeData;

		private static bool isLoaded = false;
		private static TimePriceExchangeTable _m_instace;
		public static bool IsLoaded {
			get { return isLoaded; }
		}

		public static bool ContainsKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null)
			{
				return false;
			}
		    return _DataDic.ContainsKey(_key);
		}

		public static TimePriceExchange TimePriceExchangesByKey(int _key)
		{
			// The empty branch sends a not-yet-loaded table down the same error-and-fallback path
			// as an unknown key.
			if (_m_RefData.ByteBuffer == null) {
			} else if (_DataDic.ContainsKey(_key)) {
				return _DataDic[_key];
			}

		    Debug.LogErrorFormat(" key = {0} 的数据不存在",_key);
		    return FakeData();
		}

		public static int Count
		{
			get 
			{
			    int ret = 0;
				if (_m_RefData.ByteBuffer != null)
				{
					ret = _m_RefData.TimePriceExchangesLength;
		        }
		        return ret;
			}
		}

		/// <summary>
		/// Only indices at or past the row count are turned away before the buffer read. A row that
		/// reads back as null also ends at FakeData.
		/// </summary>
		public static TimePriceExchange TimePriceExchanges(int _index)
		{
			if (_m_RefData.ByteBuffer == null) {
			} else if (_index >= _m_RefData.TimePriceExchangesLength) {
			} else {		
	            TimePriceExchange? ret = _m_RefData.TimePriceExchanges(_index);
	            if(ret != null)
	            {
	                return (TimePriceExchange)ret;
	            }
			}

		    Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		    return FakeData();
		}
		
		/// <summary>
		/// Row 0 is read once and then reused. At least one loaded row is required.
		/// </summary>
		private static TimePriceExchange FakeData()
		{
		    if (_m_FakeData.ByteBuffer != null)
		    {
		        return _m_FakeData;
		    }

		    TimePriceExchange? ret = _m_RefData.TimePriceExchanges(0);
            _m_FakeData = (TimePriceExchange)ret;
            return (TimePriceExchange)ret;
		}

		#region RefData

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new TimePriceExchangeTable ();
            CLRefDataModule.AddRefData(_m_instace);
        }

		private static void LoadData()
		{
            byte[] byteData = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (byteData == null)
                return;

            ByteBuffer bb = new ByteBuffer(byteData);
            _m_RefData = TimePriceExchangeRefData.GetRootAsTimePriceExchangeRefData(bb);

            // Count is read once, before the loop, and already reflects the new root because
            // _m_RefData was just assigned.
            int _DataNum = Count;
            for (int dataIndex = 0; dataIndex < _DataNum; ++dataIndex)
            {
                TimePriceExchange _tmp = TimePriceExchanges(dataIndex);
                // The first row with a given Id wins. Later ones are logged at normal rather than
                // error level and then skipped.
                if (_DataDic.ContainsKey(_tmp.Id))
                {
                    Debug.LogFormat("{0} Key重复!", _tmp.Id);
                    continue;
                }
                _DataDic.Add(_tmp.Id, _tmp);
            }
			isLoaded = true;
		}

		public void Init()
		{
			LoadData();
		}

		#endregion
	}
}
