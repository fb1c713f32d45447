namespace SLGGame.RefData
{
	using global::System;
	using global::System.Collections.Generic;
	using global::FlatBuffers;

	public struct GuildGiftLevel : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static GuildGiftLevel GetRootAsGuildGiftLevel(ByteBuffer _bb) { return GetRootAsGuildGiftLevel(_bb, new GuildGiftLevel()); }
		public static GuildGiftLevel GetRootAsGuildGiftLevel(ByteBuffer _bb, GuildGiftLevel obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public GuildGiftLevel __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public int Exp { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public int Nomalgiftmember { get { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public StructRewardItemlList? DailyReward(int j) { int o = __p.__offset(10); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
		public int DailyRewardLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
		public StructCommonResource? Boxicon(int j) { int o = __p.__offset(12); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
		public int BoxiconLength { get { int o = __p.__offset(12); return o != 0 ? __p.__vector_len(o) : 0; } }
		public StructCommonResource? Boxopenicon(int j) { int o = __p.__offset(14); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
		public int BoxopeniconLength { get { int o = __p.__offset(14); return o != 0 ? __p.__vector_len(o) : 0; } }
		public string Name { get { int o = __p.__offset(16); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
#if ENABLE_SPAN_T
		public Span<byte> GetNameBytes() { return __p.__vector_as_span(16); }
#else
		public ArraySegment<byte>? GetNameBytes() { return __p.__vector_as_arraysegment(16); }
#endif

		public static Offset<GuildGiftLevel> CreateGuildGiftLevel(FlatBufferBuilder builder,
			int id = 0,
			int exp = 0,
			int nomalgiftmember = 0,
			VectorOffset dailyRewardOffset = default(VectorOffset),
			VectorOffset boxiconOffset = default(VectorOffset),
			VectorOffset boxopeniconOffset = default(VectorOffset),
			StringOffset nameOffset = default(StringOffset)) {
			builder.StartObject(7);
			GuildGiftLevel.AddName(builder, nameOffset);
			GuildGiftLevel.AddBoxopenicon(builder, boxopeniconOffset);
			GuildGiftLevel.AddBoxicon(builder, boxiconOffset);
			GuildGiftLevel.AddDailyReward(builder, dailyRewardOffset);
			GuildGiftLevel.AddNomalgiftmember(builder, nomalgiftmember);
			GuildGiftLevel.AddExp(builder, exp);
			GuildGiftLevel.AddId(builder, id);
			return GuildGiftLevel.EndGuildGiftLevel(builder);
		}

		public static void StartGuildGiftLevel(FlatBufferBuilder builder) { builder.StartObject(7); }
		public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
		public static void AddExp(FlatBufferBuilder builder, int exp) { builder.AddInt(1, exp, 0); }
		public static void AddNomalgiftmember(FlatBufferBuilder builder, int nomalgiftmember) { builder.AddInt(2, nomalgiftmember, 0); }
		public static void AddDailyReward(FlatBufferBuilder builder, VectorOffset dailyRewardOffset) { builder.AddOffset(3, dailyRewardOffset.Value, 0); }
		public static void StartDailyRewardVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
		public static void AddBoxicon(FlatBufferBuilder builder, VectorOffset boxiconOffset) { builder.AddOffset(4, boxiconOffset.Value, 0); }
		public static void StartBoxiconVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
		public static void AddBoxopenicon(FlatBufferBuilder builder, VectorOffset boxopeniconOffset) { builder.AddOffset(5, boxopeniconOffset.Value, 0); }
		public static void StartBoxopeniconVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
		public static void AddName(FlatBufferBuilder builder, StringOffset nameOffset) { builder.AddOffset(6, nameOffset.Value, 0); }
		public static Offset<GuildGiftLevel> EndGuildGiftLevel(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<GuildGiftLevel>(o);
		}
		public static VectorOffset CreateSortedVectorOfGuildGiftLevel(FlatBufferBuilder builder, Offset<GuildGiftLevel>[] offsets)
		{
			Array.Sort(offsets, (Offset<GuildGiftLevel> o1, Offset<GuildGiftLevel> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
			return builder.CreateVectorOfTables(offsets);
		}
		public static GuildGiftLevel? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
			int span = bb.GetInt(vectorLocation - 4);
			int start = 0;
			while (span != 0) {
				int middle = span / 2;
				int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
				int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
				if (comp > 0) {
					span = middle;
				} else if (comp < 0) {
					middle++;
					start += middle;
					span -= middle;
				} else {
					return new GuildGiftLevel().__assign(tableOffset, bb);
				}
			}
			return null;
		}
	}

	public struct GuildGiftLevelRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static GuildGiftLevelRefData GetRootAsGuildGiftLevelRefData(ByteBuffer _bb) { return GetRootAsGuildGiftLevelRefData(_bb, new GuildGiftLevelRefData()); }
		public static GuildGiftLevelRefData GetRootAsGuildGiftLevelRefData(ByteBuffer _bb, GuildGiftLevelRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public GuildGiftLevelRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		public GuildGiftLevel? GuildGiftLevels(int j) { int o = __p.__offset(4); return o != 0 ? (GuildGiftLevel?)(new GuildGiftLevel()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		public int GuildGiftLevelsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
public GuildGiftLevel? GuildGiftLevelsByKey(int key) { int o = __p.__offset(4); return o != 0 ? GuildGiftLevel.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

		public static Offset<GuildGiftLevelRefData> CreateGuildGiftLevelRefData(FlatBufferBuilder builder,
			VectorOffset GuildGiftLevelsOffset = default(VectorOffset)) {
			builder.StartObject(1);
			GuildGiftLevelRefData.AddGuildGiftLevels(builder, GuildGiftLevelsOffset);
			return GuildGiftLevelRefData.EndGuildGiftLevelRefData(builder);
		}

		public static void StartGuildGiftLevelRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddGuildGiftLevels(FlatBufferBuilder builder, VectorOffset GuildGiftLevelsOffset) { builder.AddOffset(0, GuildGiftLevelsOffset.Value, 0); }
public static VectorOffset CreateGuildGiftLevelsVector(FlatBufferBuilder builder, Offset<GuildGiftLevel>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
public static void StartGuildGiftLevelsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<GuildGiftLevelRefData> EndGuildGiftLevelRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<GuildGiftLevelRefData>(o);
		}
		public static void FinishGuildGiftLevelRefDataBuffer(FlatBufferBuilder builder, Offset<GuildGiftLevelRefData> offset) { builder.Finish(offset.Value); }
	}

	public class GuildGiftLevelTable : IRefData
	{
		static GuildGiftLevelRefData _m_RefData;
		static GuildGiftLevel _m_FakeData;
		static string dataFile = "GuildGiftLevel.bytes";

		static bool isLoaded;
		public GuildGiftLevelTable() { }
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
		static Dictionary<int, GuildGiftLevel> _DataDic = new Dictionary<int, GuildGiftLevel>();

		public static GuildGiftLevel GuildGiftLevelsByKey(int _key)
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
                    retC = _m_RefData.GuildGiftLevelsLength;

                return retC;
            }
        }

public static GuildGiftLevel GuildGiftLevels(int _index)
        {
            if (_m_RefData.ByteBuffer != null)
            {
                if (_index < _m_RefData.GuildGiftLevelsLength)
                {
                    var _t = _m_RefData.GuildGiftLevels(_index);
                    if(_t != null)
						return _t.Value;
                }
            }

            UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
            return FakeData();
        }

        static GuildGiftLevel FakeData()
        {
            if (_m_FakeData.ByteBuffer != null)
            {
                return _m_FakeData;
            }
			var _raw = _m_RefData.GuildGiftLevels(0);
			_m_FakeData = _raw.Value;
			return _raw.Value;
        }
        [UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
        public static void Register()
        {
            _m_instace = new GuildGiftLevelTable();
            CLRefDataModule.AddRefData(_m_instace);
        }

        static void LoadData()
        {
            var raw = CLRefDataModule.GetFlatBuffersData(dataFile);

			if (raw != null)
			{
				FlatBuffers.ByteBuffer a = new FlatBuffers.ByteBuffer(raw);
				_m_RefData = GuildGiftLevelRefData.GetRootAsGuildGiftLevelRefData(a);

				int count = Count;
				for (int i = 0; i < count; ++i)
				{
					GuildGiftLevel tmp = GuildGiftLevels(i);
					if (_DataDic.ContainsKey(tmp.Id))
						UnityEngine.Debug.LogFormat("{0} Key重复!", tmp.Id);
					else
						_DataDic.Add(tmp.Id, tmp);
				}

				isLoaded = true;
			}
		}
		static GuildGiftLevelTable _m_instace;
		public void Init()
		{
			LoadData();
		}
	}
}
