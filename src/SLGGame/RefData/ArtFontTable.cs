/*
 * Loads the ArtFont records from "ArtFont.bytes" and serves them by ID or by position. Register
 * runs before the first scene loads and hands an instance to CLRefDataModule. Init runs LoadData,
 * which reads the bytes, sets the root and fills a dictionary keyed by ID. Until a buffer is
 * assigned, ContainsKey is false and Count is 0. Misses fall back to the first record after
 * logging.
 */
using UnityEngine;

namespace SLGGame.RefData
{
    using FlatBuffers;

    public class ArtFontTable : IRefData
    {
        private static string dataFile = "ArtFont.bytes";
        private static ArtFontRefData _m_RefData = new ArtFontRefData();
        private static ArtFont _m_FakeData = new ArtFont();
        private static System.Collections.Generic.Dictionary<int, ArtFont> _DataDic =
            new System.Collections.Generic.Dictionary<int, ArtFont>();
        private static bool isLoaded;
        public static bool IsLoaded
        {
            get
            {
                return isLoaded;
            }
        }
        public static bool ContainsKey(int _key)
        {
            // No buffer means LoadData has not assigned a root, so nothing can be present.
            if (_m_RefData.ByteBuffer == null)
                return false;
            return _DataDic.ContainsKey(_key);
        }
        // find by primary field
        public static ArtFont ArtFontsByKey(int _key)
        {
            // Both conditions are needed: the dictionary stays empty until a buffer is loaded, and
            // a missing key would otherwise throw.
            if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
            {
                return _DataDic[_key];
            }

            Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
            return FakeData();
        }
        
        public static int Count
        {
            // ArtFontsLength is 0 if the file has no vector field.
            get { return _m_RefData.ByteBuffer == null ? 0 : _m_RefData.ArtFontsLength; }
        }
        // find by index
        public static ArtFont ArtFonts(int _index)
        {
            // Negative indexes are not rejected here; only indexes at or past the length take the
            // logging path.
            if (_m_RefData.ByteBuffer != null && _index < _m_RefData.ArtFontsLength)
            {
                ArtFont? _TmpStruct = _m_RefData.ArtFonts(_index);
                if (_TmpStruct.HasValue)
                    return _TmpStruct.Value;
            }

            Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        static private ArtFont FakeData()
        {
            // A non-null buffer marks the cache as filled; on the first miss the record at index 0
            // is stored for reuse.
            if (_m_FakeData.ByteBuffer != null)
                return _m_FakeData;
            ArtFont? _temp = _m_RefData.ArtFonts(0);
            _m_FakeData = _temp.Value;
            return _temp.Value;
        }

        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new ArtFontTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            byte[] _dataBuffer = CLRefDataModule.GetFlatBuffersData(dataFile);
            if (_dataBuffer != null)
            {
                ByteBuffer _byteBuffer = new ByteBuffer(_dataBuffer);
                _m_RefData = ArtFontRefData.GetRootAsArtFontRefData(_byteBuffer);
                // Count is read after the root is set, so the loop covers the new buffer.
                int _count = Count;
                for (int i = 0; i < _count; i++)
                {
                    ArtFont data = ArtFonts(i);

                    // If IDs 3, 5, 3 are read, the dictionary holds keys 3 and 5, and the second 3
                    // is only logged.
                    if (_DataDic.ContainsKey(data.ID))
                    {
                        UnityEngine.Debug.LogFormat("{0} Key重复!", data.ID);
                        continue;
                    }
                    _DataDic.Add(data.ID, data);
                }
                // Stays false when the data file returned null, leaving the table empty.
                isLoaded = true;
            }
        }
        static ArtFontTable _m_instace;
        public void Init()
        {
            LoadData();
        }
    }
}
