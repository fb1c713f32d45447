/*
 * Provides static, read-only lookups of ProduceDoc records read from the FlatBuffers file
 * ProduceDoc.bytes. Register creates an instance at startup and passes it to CLRefDataModule. Init
 * runs LoadData, which parses the bytes into _m_RefData and copies each record into _DataDic keyed
 * by Id. Key lookups use _DataDic and index lookups read the buffer. When either finds nothing, it
 * logs an error and returns the first record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using FlatBuffers;
using UnityEngine.Networking;
using System.Runtime.CompilerServices;

namespace SLGGame.RefData
{
	public class ProduceDocTable : IRefData
	{

		/// <summary>
		/// Parsed root of the file; accessors check its ByteBuffer to tell whether LoadData has
		/// parsed anything yet.
		/// </summary>
		private static ProduceDocRefData _m_RefData;
		/// <summary>
		/// Cached fallback record, filled by FakeData on its first call.
		/// </summary>
		private static ProduceDoc _m_FakeData;
		static bool isLoaded;
		private static ProduceDocTable _m_instace;
		static string dataFile = "ProduceDoc.bytes";
        /// <summary>
        /// Maps Id to record; LoadData fills it, keeping the first record when Ids repeat.
        /// </summary>
        static Dictionary<int, ProduceDoc> _DataDic = new Dictionary<int, ProduceDoc>();


		public ProduceDocTable()
		{
            
        }

		public static bool IsLoaded { get { return isLoaded; } }

		public static bool ContainsKey(Int32 _key)
		{
        	if (_m_RefData.ByteBuffer == null)
                return false;
            return _DataDic.ContainsKey(_key); 
		}

		public static ProduceDoc ProduceDocsByKey(Int32 _key)
		{
        	if (_m_RefData.ByteBuffer != null)
            {
                if (_DataDic.ContainsKey(_key))
                    return _DataDic[_key];
            }
            UnityEngine.Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
		}

		public static int Count
		{
			get 
			{
				int count = 0;
                if (_m_RefData.ByteBuffer != null)
                    count = _m_RefData.ProduceDocsLength;
                return count;
			}
		}

		public static ProduceDoc ProduceDocs(int _index)
		{
			if (_m_RefData.ByteBuffer != null)
			{
				 // An index at or past the record count skips to the error log and the fallback.
				 if (_index < _m_RefData.ProduceDocsLength)
				 {
		             ProduceDoc? produce_doc = _m_RefData.ProduceDocs(_index);
					 if (produce_doc.HasValue)
						return produce_doc.Value;
					}
			}
            UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
		}

		private static ProduceDoc FakeData()
		{
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            // The fallback is record 0, read once and then returned from _m_FakeData.
            ProduceDoc? data = _m_RefData.ProduceDocs(0);
            _m_FakeData = data.Value;
            return data.Value;
		}

        /// <summary>
        /// Unity calls this automatically after the first scene has loaded.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterSceneLoad)]
        public static void Register()
        {
            _m_instace = new ProduceDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {           
            byte[] buffData = CLRefDataModule.GetFlatBuffersData(dataFile);
            // A null buffer leaves the table empty and IsLoaded false, with no exception.
            if (buffData != null)
            {
                ByteBuffer bytes_stream = new ByteBuffer(buffData);
                _m_RefData = ProduceDocRefData.GetRootAsProduceDocRefData(bytes_stream);
                // Indices run from 0 to Count-1, so the range check in ProduceDocs passes on every
                // step.
                int count = Count;
                for (int i = 0; i < count; i++)
                {
                    ProduceDoc pDoc = ProduceDocs(i);
                    // For a repeated Id, keep the earlier record, log the Id and move on.
                    if (_DataDic.ContainsKey(pDoc.Id))
                    {
                        Debug.LogFormat("{0} Key重复!", pDoc.Id);
                        continue;
                    }
                    _DataDic.Add(pDoc.Id, pDoc);                   
                }
                isLoaded = true;
            }
        }


        public void Init()
        {
            LoadData();
        }
    }
}
