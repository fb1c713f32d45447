/*
 * Provides static, read-only lookups of PubTaskDoc records read from the FlatBuffers file
 * PubTaskDoc.bytes. Register creates an instance at startup and passes it to CLRefDataModule. Init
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
	public class PubTaskDocTable : IRefData
	{

		/// <summary>
		/// Parsed root of the file; accessors check its ByteBuffer to tell whether LoadData has
		/// parsed anything yet.
		/// </summary>
		private static PubTaskDocRefData _m_RefData;
		/// <summary>
		/// Cached fallback record, filled by FakeData on its first call.
		/// </summary>
		private static PubTaskDoc _m_FakeData;
		static bool isLoaded;
		private static PubTaskDocTable _m_instace;
		static string dataFile = "PubTaskDoc.bytes";
        /// <summary>
        /// Maps Id to record; when Ids repeat, the first record read is the one kept.
        /// </summary>
        static Dictionary<int, PubTaskDoc> _DataDic = new Dictionary<int, PubTaskDoc>();


		public PubTaskDocTable()
		{
            
        }

		public static bool IsLoaded { get { return isLoaded; } }

		public static bool ContainsKey(Int32 _key)
		{
        	if (_m_RefData.ByteBuffer == null)
                return false;
            return _DataDic.ContainsKey(_key); 
		}

		public static PubTaskDoc PubTaskDocsByKey(Int32 _key)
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
                    count = _m_RefData.PubTaskDocsLength;
                return count;
			}
		}

		public static PubTaskDoc PubTaskDocs(int _index)
		{
			if (_m_RefData.ByteBuffer != null)
			{
				 // An index at or past PubTaskDocsLength skips to the error log and the fallback.
				 if (_index < _m_RefData.PubTaskDocsLength)
				 {
		             PubTaskDoc? pub_task_doc = _m_RefData.PubTaskDocs(_index);
					 if (pub_task_doc.HasValue)
						return pub_task_doc.Value;
					}
			}
            UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
		}

		private static PubTaskDoc FakeData()
		{
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
            // The fallback is record 0, read once and then returned from _m_FakeData.
            PubTaskDoc? data = _m_RefData.PubTaskDocs(0);
            _m_FakeData = data.Value;
            return data.Value;
		}

        /// <summary>
        /// Unity calls this automatically after the first scene has loaded.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterSceneLoad)]
        public static void Register()
        {
            _m_instace = new PubTaskDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {           
            byte[] buffData = CLRefDataModule.GetFlatBuffersData(dataFile);
            // A null buffer leaves the table empty and IsLoaded false, with no exception.
            if (buffData != null)
            {
                ByteBuffer bytes_stream = new ByteBuffer(buffData);
                _m_RefData = PubTaskDocRefData.GetRootAsPubTaskDocRefData(bytes_stream);
                // Indices run from 0 to Count-1, so the range check in PubTaskDocs passes on every
                // step.
                int count = Count;
                for (int i = 0; i < count; i++)
                {
                    PubTaskDoc pDoc = PubTaskDocs(i);
                    // For a repeated Id, keep the earlier record, log the Id and go on to the
                    // next.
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
