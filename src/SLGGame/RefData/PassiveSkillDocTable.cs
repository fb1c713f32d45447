/*
 * Loads the PassiveSkillDoc rows from PassiveSkillDoc.bytes through FlatBuffers and exposes them
 * by Id through a dictionary and by position through the buffer. Register queues an instance with
 * CLRefDataModule before any scene loads, and Init triggers LoadData. LoadData fills the static
 * root and _DataDic and then flags IsLoaded. Every accessor tests the root's ByteBuffer, returning
 * false or zero before loading, and bad keys or indexes are logged and answered with a cached
 * fallback row.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
    public class PassiveSkillDocTable : IRefData
    {
        private static string dataFile = "PassiveSkillDoc.bytes";
        /// <summary>
        /// The first occurrence of an Id is kept, and later duplicates are only logged.
        /// </summary>
        static Dictionary<int, PassiveSkillDoc> _DataDic = new Dictionary<int, PassiveSkillDoc>();
        static PassiveSkillDocRefData _m_RefData;
        static PassiveSkillDoc _m_FakeData;
        static bool isLoaded = false;

        static PassiveSkillDocTable _m_instace;

        public PassiveSkillDocTable()
        {
        }

        public static bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }

        public static bool ContainsKey(int _key)
        {
            // A null ByteBuffer means no table has been loaded yet, so no key is reported as
            // present.
            if (_m_RefData.ByteBuffer == null) return false;
            return _DataDic.ContainsKey(_key);
        }

        public static PassiveSkillDoc PassiveSkillDocsByKey(int _key)
        {
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }
            else
            {
                Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
                // The fallback is a genuine table row, so the caller cannot tell it apart from a
                // hit.
                return FakeData();
            }

        }

        public static int Count
        {
            get
            {
                int count = 0;

                if (_m_RefData.ByteBuffer != null)
                {
                    // This is the row count from the FlatBuffers vector, which includes rows whose
                    // Ids repeat, so it can exceed the dictionary's size.
                    count = _m_RefData.PassiveSkillDocsLength;
                }

                return count;
            }
        }

        public static PassiveSkillDoc PassiveSkillDocs(int _index)
        {
            // Both the buffer and the index bound are checked before reading from the vector.
            if (_m_RefData.ByteBuffer != null && _index < _m_RefData.PassiveSkillDocsLength)
            {
                PassiveSkillDoc? data = _m_RefData.PassiveSkillDocs(_index);
                if (data != null)
                {
                    return data.Value;
                }
            }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }


        private static PassiveSkillDoc FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }

            // The first row is stored so that later fallbacks return the cached copy; the
            // null-ByteBuffer test above detects whether it is set.
            PassiveSkillDoc? data = _m_RefData.PassiveSkillDocs(0);
            _m_FakeData = data.Value;
            return data.Value;
        }


        [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new PassiveSkillDocTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            byte[] buffer = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (buffer != null)
            {
                FlatBuffers.ByteBuffer bytebuf = new FlatBuffers.ByteBuffer(buffer);

                _m_RefData = PassiveSkillDocRefData.GetRootAsPassiveSkillDocRefData(bytebuf);

                int _countt = Count;
                for (int i = 0; i < _countt; ++i)
                {
                    // Rows are read through the public indexer, so the loop uses the same bounds
                    // check as callers do.
                    PassiveSkillDoc _rowData = PassiveSkillDocs(i);
                    if (_DataDic.ContainsKey(_rowData.Id))
                    {
                        UnityEngine.Debug.LogFormat("{0} Key重复!", _rowData.Id);
                    }
                    else
                    {
                        _DataDic.Add(_rowData.Id, _rowData);
                    }
                }

                // IsLoaded turns true only after every row has been added, and it stays false when
                // GetFlatBuffersData returns null.
                isLoaded = true;
            }
        }

        public void Init()
        {
            LoadData();
        }


    }
}
