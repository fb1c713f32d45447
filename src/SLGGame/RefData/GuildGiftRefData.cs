/*
 * Reads the guild gift reference table from a FlatBuffers binary and serves its rows by Id or by
 * position. GuildGiftRefData is a view over the buffer's root table, whose one field is a vector
 * of offsets to GuildGift tables; its static builder methods write that same layout.
 * GuildGiftTable registers an instance before the first scene loads, and Init loads the file,
 * points the shared static view at it and fills a dictionary from Id to row. Lookups that miss log
 * an error and return the first row instead.
 */
namespace SLGGame.RefData
{
	using global::System;
	using global::System.Collections.Generic;
	using global::FlatBuffers;

	public struct GuildGiftRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static GuildGiftRefData GetRootAsGuildGiftRefData(ByteBuffer _bb) { return GetRootAsGuildGiftRefData(_bb, new GuildGiftRefData()); }
		public static GuildGiftRefData GetRootAsGuildGiftRefData(ByteBuffer _bb, GuildGiftRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public GuildGiftRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// Vector elements are 4-byte offsets, so element j sits at the vector start plus j*4 and
		/// is followed through __indirect to its row table.
		/// </summary>
		public GuildGift? GuildGifts(int j) { int o = __p.__offset(4); return o != 0 ? (GuildGift?)(new GuildGift()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		public int GuildGiftsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
/// <summary>
/// Delegates to GuildGift's binary search over the vector, so it finds rows only if the vector was
/// written sorted by key.
/// </summary>
public GuildGift? GuildGiftsByKey(int key) { int o = __p.__offset(4); return o != 0 ? GuildGift.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

		public static Offset<GuildGiftRefData> CreateGuildGiftRefData(FlatBufferBuilder builder,
			VectorOffset GuildGiftsOffset = default(VectorOffset)) {
			builder.StartObject(1);
			GuildGiftRefData.AddGuildGifts(builder, GuildGiftsOffset);
			return GuildGiftRefData.EndGuildGiftRefData(builder);
		}

		public static void StartGuildGiftRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddGuildGifts(FlatBufferBuilder builder, VectorOffset GuildGiftsOffset) { builder.AddOffset(0, GuildGiftsOffset.Value, 0); }
/// <summary>
/// FlatBuffers fills its buffer back to front, so offsets are added from last to first to keep
/// data[0] as element 0 when read.
/// </summary>
public static VectorOffset CreateGuildGiftsVector(FlatBufferBuilder builder, Offset<GuildGift>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
public static void StartGuildGiftsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<GuildGiftRefData> EndGuildGiftRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<GuildGiftRefData>(o);
		}
		public static void FinishGuildGiftRefDataBuffer(FlatBufferBuilder builder, Offset<GuildGiftRefData> offset) { builder.Finish(offset.Value); }
	}

	public class GuildGiftTable : IRefData
	{
		static GuildGiftRefData _m_RefData;
		static GuildGift _m_FakeData;
		static string dataFile = "GuildGift.bytes";

		static bool isLoaded;
		public GuildGiftTable() { }
		public static bool IsLoaded
		{
			get { return isLoaded; }
		}

		public static bool ContainsKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null)
				return false;

			return _DataDic.ContainsKey(_key);
		}
		static Dictionary<int, GuildGift> _DataDic = new Dictionary<int, GuildGift>();

		/// <summary>
		/// A row comes back only when data is loaded and the key is present; any other case logs
		/// and falls through to FakeData.
		/// </summary>
		public static GuildGift GuildGiftsByKey(int _key)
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
                int retC = 0;
                if (_m_RefData.ByteBuffer != null)
                    retC = _m_RefData.GuildGiftsLength;

                return retC;
            }
        }

public static GuildGift GuildGifts(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                // With 5 rows, index 5 fails this test, so the call logs the index and returns
                // FakeData.
                if (_index < _m_RefData.GuildGiftsLength)
                {
                    var _t = _m_RefData.GuildGifts(_index);
                    if(_t != null)
						return _t.Value;
                }
            }

            UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        /// <summary>
        /// On first use, row 0 is stored in _m_FakeData, and later calls return it because its
        /// buffer is no longer null.
        /// </summary>
        static GuildGift FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
			var _raw = _m_RefData.GuildGifts(0);
			_m_FakeData = _raw.Value;
			return _raw.Value;
        }
        [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new GuildGiftTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            var raw = CLRefDataModule.GetFlatBuffersData(dataFile);

			if (raw != null)
			{
				FlatBuffers.ByteBuffer a = new FlatBuffers.ByteBuffer(raw);
				_m_RefData = GuildGiftRefData.GetRootAsGuildGiftRefData(a);

				// Count is read once. Each row goes through GuildGifts, and when an Id repeats,
				// the first row is kept and the later one is only logged.
				int count = Count;
				for (int i = 0; i < count; ++i)
				{
					GuildGift tmp = GuildGifts(i);
					if (_DataDic.ContainsKey(tmp.Id))
						UnityEngine.Debug.LogFormat("{0} Key重复!", tmp.Id);
					else
						_DataDic.Add(tmp.Id, tmp);
				}

				// Set only when the data file was found, so a null result leaves IsLoaded false
				// and the dictionary empty.
				isLoaded = true;
			}
		}
		static GuildGiftTable _m_instace;
		public void Init()
		{
			LoadData();
		}
	}
}
