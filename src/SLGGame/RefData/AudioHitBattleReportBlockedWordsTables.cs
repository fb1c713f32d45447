/*
 * Loads three read-only reference tables (audio hits, battle reports and blocked words) from
 * FlatBuffers binary files and serves their rows by Id or by position. Each table has a root
 * struct holding a vector of rows inside one shared ByteBuffer, and a static class that loads the
 * file, indexes the rows by Id in a dictionary and answers queries. A method marked to run before
 * the first scene loads hands each class's instance to CLRefDataModule; the static query members
 * hold no data until Init runs LoadData. Failed lookups log an error and return the file's first
 * row.
 */
using System;
using System.Collections.Generic;
using FlatBuffers;
using UnityEngine;

namespace SLGGame.RefData
{
	/// <summary>
	/// Root table of the audio hit file: one field, slot 0, holding a vector of offsets to AudioHit
	/// rows. Every row it hands out is a view into the same buffer.
	/// </summary>
	public struct AudioHitRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static AudioHitRefData GetRootAsAudioHitRefData(ByteBuffer _bb) { return GetRootAsAudioHitRefData(_bb, new AudioHitRefData()); }
		/// <summary>
		/// The four bytes at the buffer's Position hold the root table's offset relative to that
		/// Position, so adding Position gives the table's absolute location.
		/// FinishAudioHitRefDataBuffer writes that offset when building.
		/// </summary>
		public static AudioHitRefData GetRootAsAudioHitRefData(ByteBuffer _bb, AudioHitRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public AudioHitRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// Each vector element is a 4-byte relative offset, so element j sits at the vector data
		/// start plus j*4, and __indirect follows it to the row; for j = 2 that is start + 8. j is
		/// not range-checked here; null only means the vector field is absent.
		/// </summary>
		public AudioHit? AudioHits(int j) { int o = __p.__offset(4); return o != 0 ? (AudioHit?)(new AudioHit()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		public int AudioHitsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		/// <summary>
		/// Delegates to AudioHit's key search over the raw vector, not to the dictionary kept by
		/// AudioHitTable.
		/// </summary>
		public AudioHit? AudioHitsByKey(int key) { int o = __p.__offset(4); return o != 0 ? AudioHit.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

		/// <summary>
		/// The vector must be finished before this call, because StartObject opens a table and no
		/// other object or vector can be built while one is open.
		/// </summary>
		public static Offset<AudioHitRefData> CreateAudioHitRefData(FlatBufferBuilder builder, VectorOffset AudioHitsOffset = default(VectorOffset)) {
			builder.StartObject(1);
			AudioHitRefData.AddAudioHits(builder, AudioHitsOffset);
			return AudioHitRefData.EndAudioHitRefData(builder);
		}

		public static void StartAudioHitRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		/// <summary>
		/// With default 0, a default VectorOffset leaves the field out, so readers see it as absent
		/// and the length as 0.
		/// </summary>
		public static void AddAudioHits(FlatBufferBuilder builder, VectorOffset AudioHitsOffset) { builder.AddOffset(0, AudioHitsOffset.Value, 0); }
		/// <summary>
		/// The builder writes from the back of its buffer toward the front, so adding offsets from
		/// last to first leaves them in the array's order. Element size and alignment are both 4.
		/// </summary>
		public static VectorOffset CreateAudioHitsVector(FlatBufferBuilder builder, Offset<AudioHit>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartAudioHitsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<AudioHitRefData> EndAudioHitRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<AudioHitRefData>(o);
		}
		/// <summary>
		/// Writes the root offset at the front of the data, which GetRootAsAudioHitRefData reads
		/// back.
		/// </summary>
		public static void FinishAudioHitRefDataBuffer(FlatBufferBuilder builder, Offset<AudioHitRefData> offset) { builder.Finish(offset.Value); }
	}


	/// <summary>
	/// Static facade over the loaded AudioHit file. All state is static, so the instance exists
	/// only to be registered and to call Init.
	/// </summary>
	public class AudioHitTable : IRefData
	{
		/// <summary>
		/// Stays default until LoadData succeeds; a null ByteBuffer here is how every query tells
		/// that no file was loaded.
		/// </summary>
		private static AudioHitRefData _m_RefData;
		/// <summary>
		/// Cache for the fallback row; a null ByteBuffer marks it as not yet filled.
		/// </summary>
		private static AudioHit _m_FakeData;

		public AudioHitTable()
		{
		}

		private static bool isLoaded;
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


		/// <summary>
		/// Looks the key up in the dictionary built by LoadData, not with the buffer's search, so
		/// the file's row order does not matter. A miss is logged and returns row 0, so callers
		/// cannot tell a miss from row 0 without ContainsKey.
		/// </summary>
		public static AudioHit AudioHitsByKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null || !_DataDic.ContainsKey(_key))
			{
				Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
				return FakeData();
			}
			return _DataDic[_key];
		}
		public static int Count
		{
			get
			{
				// Zero before load, otherwise the vector length, which exceeds the dictionary size
				// when ids repeat.
				int count = 0;
				if (_m_RefData.ByteBuffer != null)
					count = _m_RefData.AudioHitsLength;
				return count;
			}
		}
		public static AudioHit AudioHits(int _index)
		{
			AudioHit? data = null;
			// Only the upper bound is compared with the vector length. For example, with 3 rows,
			// index 3 logs an error and returns row 0.
			if (_m_RefData.ByteBuffer != null && _index < _m_RefData.AudioHitsLength)
				data = _m_RefData.AudioHits(_index);
			if (!data.HasValue)
			{
				Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
				return FakeData();
			}
			return data.Value;
		}
		/// <summary>
		/// Reads row 0 once and then returns the cached copy.
		/// </summary>
		private static AudioHit FakeData()
		{
			if (_m_FakeData.ByteBuffer == null)
			{
				_m_FakeData = _m_RefData.AudioHits(0).Value;
			}
			return _m_FakeData;
		}

		private static string dataFile = "AudioHit.bytes";
		/// <summary>
		/// Filled only by LoadData. Each value is a struct view into the single loaded buffer.
		/// </summary>
		private static Dictionary<int, AudioHit> _DataDic = new Dictionary<int, AudioHit>();

		private static AudioHitTable _m_instace = null;

		/// <summary>
		/// Unity runs this before the first scene loads, so CLRefDataModule knows the table before
		/// scene code runs; the file is read only when Init is called.
		/// </summary>
		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new AudioHitTable();
			CLRefDataModule.AddRefData(_m_instace);
		}

		private static void LoadData()
		{
			// A null result leaves everything unloaded: no buffer, an empty dictionary and
			// IsLoaded false.
			var b = CLRefDataModule.GetFlatBuffersData(dataFile);
			if (b != null)
			{
				ByteBuffer bb = new ByteBuffer(b);
				_m_RefData = AudioHitRefData.GetRootAsAudioHitRefData(bb);
				var cnt = Count;
				for (int i = 0; i < cnt; i++)
				{
					var data = AudioHits(i);
					// The first row with a given Id wins; later ones are logged and skipped. For
					// ids 5, 7, 5 the dictionary holds rows 0 and 1, and the third row is
					// reported.
					if (_DataDic.ContainsKey(data.Id))
					{
						Debug.LogFormat("{0} Key重复!", data.Id);
						continue;
					}
					_DataDic.Add(data.Id, data);
				}
				// Set only after the whole index is built.
				isLoaded = true;
			}
		}
		
		public void Init()
		{
			LoadData();
		}
	}

	/// <summary>
	/// One battle report row. Fields sit in vtable slots 0 to 7, found at vtable offset 4 + 2 ×
	/// slot; a 0 from __offset means the row left the field out, and the accessor returns a
	/// default.
	/// </summary>
	public struct BattleReport : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static BattleReport GetRootAsBattleReport(ByteBuffer _bb) { return GetRootAsBattleReport(_bb, new BattleReport()); }
		public static BattleReport GetRootAsBattleReport(ByteBuffer _bb, BattleReport obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public BattleReport __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// Slot 0, and the key used for sorting and searching. AddId drops 0 as the default, so an
		/// Id of 0 is read back from the absent field.
		/// </summary>
		public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		/// <summary>
		/// An absent field reads as EnumBattleReport.None. That is also the value the builder
		/// drops as a default, since AddSbyte is given default 0.
		/// </summary>
		public EnumBattleReport Type { get { int o = __p.__offset(6); return o != 0 ? (EnumBattleReport)__p.bb.GetSbyte(o + __p.bb_pos) : EnumBattleReport.None; } }
		/// <summary>
		/// The struct is stored inline in the row, so its position is the field's own location,
		/// with no offset to follow. Null when absent.
		/// </summary>
		public StructCommonResource? Icon { get { int o = __p.__offset(8); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(o + __p.bb_pos, __p.bb) : null; } }
		/// <summary>
		/// Vector of inline 8-byte structs: element j is at the data start plus j*8, with no
		/// indirection, which matches StartBgImageVector's element size.
		/// </summary>
		public StructCommonResource? BgImage(int j) { int o = __p.__offset(10); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
		public int BgImageLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
		/// <summary>
		/// Strings read as null when absent. Each Get...Bytes companion returns the raw UTF-8 bytes
		/// as a segment of the buffer instead of a string.
		/// </summary>
		public string TypeTitle { get { int o = __p.__offset(12); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
		public ArraySegment<byte>? GetTypeTitleBytes() { return __p.__vector_as_arraysegment(12); }
		public string MainTitle { get { int o = __p.__offset(14); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
		public ArraySegment<byte>? GetMainTitleBytes() { return __p.__vector_as_arraysegment(14); }
		public string SubTitle { get { int o = __p.__offset(16); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
		public ArraySegment<byte>? GetSubTitleBytes() { return __p.__vector_as_arraysegment(16); }
		public string MailContent { get { int o = __p.__offset(18); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
		public ArraySegment<byte>? GetMailContentBytes() { return __p.__vector_as_arraysegment(18); }

		/// <summary>
		/// Call StartBattleReport, then the Add methods, then EndBattleReport. Strings and the
		/// BgImage vector must be created before Start, because nothing else can be built while the
		/// table is open.
		/// </summary>
		public static void StartBattleReport(FlatBufferBuilder builder) { builder.StartObject(8); }
		public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
		public static void AddType(FlatBufferBuilder builder, EnumBattleReport type) { builder.AddSbyte(1, (sbyte)type, 0); }
		/// <summary>
		/// Structs are written inline, so the StructCommonResource must be built immediately before
		/// this call, while the table is open.
		/// </summary>
		public static void AddIcon(FlatBufferBuilder builder, Offset<StructCommonResource> iconOffset) { builder.AddStruct(2, iconOffset.Value, 0); }
		public static void AddBgImage(FlatBufferBuilder builder, VectorOffset bgImageOffset) { builder.AddOffset(3, bgImageOffset.Value, 0); }
		/// <summary>
		/// Element size 8, alignment 4. Write the structs last to first, as for any vector.
		/// </summary>
		public static void StartBgImageVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
		public static void AddTypeTitle(FlatBufferBuilder builder, StringOffset typeTitleOffset) { builder.AddOffset(4, typeTitleOffset.Value, 0); }
		public static void AddMainTitle(FlatBufferBuilder builder, StringOffset mainTitleOffset) { builder.AddOffset(5, mainTitleOffset.Value, 0); }
		public static void AddSubTitle(FlatBufferBuilder builder, StringOffset subTitleOffset) { builder.AddOffset(6, subTitleOffset.Value, 0); }
		public static void AddMailContent(FlatBufferBuilder builder, StringOffset mailContentOffset) { builder.AddOffset(7, mailContentOffset.Value, 0); }
		public static Offset<BattleReport> EndBattleReport(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<BattleReport>(o);
		}
		/// <summary>
		/// Sorts by Id so __lookup_by_key can binary-search. Builder offsets count back from the
		/// end of its buffer, which is the form the static Table.__offset takes, so each comparison
		/// reads Id straight from the unfinished buffer.
		/// </summary>
		public static VectorOffset CreateSortedVectorOfBattleReport(FlatBufferBuilder builder, Offset<BattleReport>[] offsets) {
			Array.Sort(offsets, (Offset<BattleReport> o1, Offset<BattleReport> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
			return builder.CreateVectorOfTables(offsets);
		}

		/// <summary>
		/// Binary search over a vector sorted by Id. span starts as the element count stored in the
		/// four bytes before the data; start and span bound the part not yet ruled out. bb.Length -
		/// tableOffset turns each absolute position into the end-relative form Table.__offset
		/// expects.
		/// </summary>
		public static BattleReport? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
			int span = bb.GetInt(vectorLocation - 4);
			int start = 0;
			while (span != 0) {
				int middle = span / 2;
				int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
				// Example with ids 2, 4, 6, 8, 10 and key 8: index 2 holds 6, too small, so start
				// becomes 3 and span 2. Index 4 holds 10, too big, so span becomes 1. Index 3
				// matches.
				int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
				if (comp > 0) {
					span = middle;
				} else if (comp < 0) {
					middle++;
					start += middle;
					span -= middle;
				} else {
					return new BattleReport().__assign(tableOffset, bb);
				}
			}
			// span reached 0, so no row has the key.
			return null;
		}
	}

	/// <summary>
	/// Root of the battle report file, laid out like AudioHitRefData: one vector of offsets to
	/// BattleReport rows in slot 0.
	/// </summary>
	public struct BattleReportRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static BattleReportRefData GetRootAsBattleReportRefData(ByteBuffer _bb) { return GetRootAsBattleReportRefData(_bb, new BattleReportRefData()); }
		public static BattleReportRefData GetRootAsBattleReportRefData(ByteBuffer _bb, BattleReportRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public BattleReportRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		public BattleReport? BattleReports(int j) { int o = __p.__offset(4); return o != 0 ? (BattleReport?)(new BattleReport()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		public int BattleReportsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		/// <summary>
		/// Uses the binary search, so it finds rows only if the file's vector was sorted by Id, as
		/// CreateSortedVectorOfBattleReport does.
		/// </summary>
		public BattleReport? BattleReportsByKey(int key) { int o = __p.__offset(4); return o != 0 ? BattleReport.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

		public static Offset<BattleReportRefData> CreateBattleReportRefData(FlatBufferBuilder builder, VectorOffset BattleReportsOffset = default(VectorOffset)) {
			builder.StartObject(1);
			BattleReportRefData.AddBattleReports(builder, BattleReportsOffset);
			return BattleReportRefData.EndBattleReportRefData(builder);
		}

		public static void StartBattleReportRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddBattleReports(FlatBufferBuilder builder, VectorOffset BattleReportsOffset) { builder.AddOffset(0, BattleReportsOffset.Value, 0); }
		/// <summary>
		/// Keeps the array's order without sorting. BattleReportsByKey works on this vector only if
		/// the array was already sorted by Id.
		/// </summary>
		public static VectorOffset CreateBattleReportsVector(FlatBufferBuilder builder, Offset<BattleReport>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartBattleReportsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<BattleReportRefData> EndBattleReportRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<BattleReportRefData>(o);
		}
		public static void FinishBattleReportRefDataBuffer(FlatBufferBuilder builder, Offset<BattleReportRefData> offset) { builder.Finish(offset.Value); }
	}


	/// <summary>
	/// Same loading, indexing and fallback as AudioHitTable, over BattleReport.bytes, with its own
	/// static state.
	/// </summary>
	public class BattleReportTable : IRefData
	{
		private static BattleReportRefData _m_RefData;
		private static BattleReport _m_FakeData;

		public BattleReportTable()
		{
		}

		private static bool isLoaded;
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


		/// <summary>
		/// Dictionary lookup; on a miss or with no loaded file, logs an error and returns row 0.
		/// </summary>
		public static BattleReport BattleReportsByKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null || !_DataDic.ContainsKey(_key))
			{
				Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
				return FakeData();
			}
			return _DataDic[_key];
		}
		public static int Count
		{
			get
			{
				int count = 0;
				if (_m_RefData.ByteBuffer != null)
					count = _m_RefData.BattleReportsLength;
				return count;
			}
		}
		public static BattleReport BattleReports(int _index)
		{
			BattleReport? data = null;
			// Indices at or past the length fall through to the logged fallback.
			if (_m_RefData.ByteBuffer != null && _index < _m_RefData.BattleReportsLength)
				data = _m_RefData.BattleReports(_index);
			if (!data.HasValue)
			{
				Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
				return FakeData();
			}
			return data.Value;
		}
		private static BattleReport FakeData()
		{
			if (_m_FakeData.ByteBuffer == null)
			{
				_m_FakeData = _m_RefData.BattleReports(0).Value;
			}
			return _m_FakeData;
		}

		/// <summary>
		/// Name handed to CLRefDataModule.GetFlatBuffersData to fetch the bytes.
		/// </summary>
		private static string dataFile = "BattleReport.bytes";
		private static Dictionary<int, BattleReport> _DataDic = new Dictionary<int, BattleReport>();

		private static BattleReportTable _m_instace = null;

		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new BattleReportTable();
			CLRefDataModule.AddRefData(_m_instace);
		}

		private static void LoadData()
		{
			var b = CLRefDataModule.GetFlatBuffersData(dataFile);
			if (b != null)
			{
				ByteBuffer bb = new ByteBuffer(b);
				_m_RefData = BattleReportRefData.GetRootAsBattleReportRefData(bb);
				var cnt = Count;
				for (int i = 0; i < cnt; i++)
				{
					// i is always below Count here, so the bounds check always passes.
					var data = BattleReports(i);
					if (_DataDic.ContainsKey(data.Id))
					{
						// Skipped duplicates leave the first row with that Id in the dictionary.
						Debug.LogFormat("{0} Key重复!", data.Id);
						continue;
					}
					_DataDic.Add(data.Id, data);
				}
				isLoaded = true;
			}
		}
		
		public void Init()
		{
			LoadData();
		}
	}

	/// <summary>
	/// One blocked-words row: an int Id in slot 0 and a string in slot 1, with the same
	/// absent-field defaults as BattleReport.
	/// </summary>
	public struct BlockedWords : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static BlockedWords GetRootAsBlockedWords(ByteBuffer _bb) { return GetRootAsBlockedWords(_bb, new BlockedWords()); }
		public static BlockedWords GetRootAsBlockedWords(ByteBuffer _bb, BlockedWords obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public BlockedWords __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		public string Words { get { int o = __p.__offset(6); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
		public ArraySegment<byte>? GetWordsBytes() { return __p.__vector_as_arraysegment(6); }

		/// <summary>
		/// Each Add call names its slot, so adding Words before Id still stores Id in slot 0 and
		/// Words in slot 1. The string must be created before this call.
		/// </summary>
		public static Offset<BlockedWords> CreateBlockedWords(FlatBufferBuilder builder,
			int id = 0,
			StringOffset wordsOffset = default(StringOffset)) {
			builder.StartObject(2);
			BlockedWords.AddWords(builder, wordsOffset);
			BlockedWords.AddId(builder, id);
			return BlockedWords.EndBlockedWords(builder);
		}

		public static void StartBlockedWords(FlatBufferBuilder builder) { builder.StartObject(2); }
		public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
		public static void AddWords(FlatBufferBuilder builder, StringOffset wordsOffset) { builder.AddOffset(1, wordsOffset.Value, 0); }
		public static Offset<BlockedWords> EndBlockedWords(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<BlockedWords>(o);
		}
		/// <summary>
		/// Sorts by Id, read from the builder's buffer, to match the order __lookup_by_key
		/// searches.
		/// </summary>
		public static VectorOffset CreateSortedVectorOfBlockedWords(FlatBufferBuilder builder, Offset<BlockedWords>[] offsets) {
			Array.Sort(offsets, (Offset<BlockedWords> o1, Offset<BlockedWords> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
			return builder.CreateVectorOfTables(offsets);
		}

		/// <summary>
		/// Same binary search as BattleReport.__lookup_by_key. It returns null when the key is
		/// absent.
		/// </summary>
		public static BlockedWords? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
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
					return new BlockedWords().__assign(tableOffset, bb);
				}
			}
			return null;
		}
	}

	/// <summary>
	/// Root of the blocked words file: one vector of offsets to BlockedWords rows in slot 0.
	/// </summary>
	public struct BlockedWordsRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static BlockedWordsRefData GetRootAsBlockedWordsRefData(ByteBuffer _bb) { return GetRootAsBlockedWordsRefData(_bb, new BlockedWordsRefData()); }
		public static BlockedWordsRefData GetRootAsBlockedWordsRefData(ByteBuffer _bb, BlockedWordsRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public BlockedWordsRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// Element j is the j-th 4-byte offset, followed to its row; for j = 1 that is the data
		/// start + 4.
		/// </summary>
		public BlockedWords? BlockedWordss(int j) { int o = __p.__offset(4); return o != 0 ? (BlockedWords?)(new BlockedWords()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		public int BlockedWordssLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		/// <summary>
		/// Binary search over the vector; it needs the rows sorted by Id.
		/// </summary>
		public BlockedWords? BlockedWordssByKey(int key) { int o = __p.__offset(4); return o != 0 ? BlockedWords.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

		public static Offset<BlockedWordsRefData> CreateBlockedWordsRefData(FlatBufferBuilder builder, VectorOffset BlockedWordssOffset = default(VectorOffset)) {
			builder.StartObject(1);
			BlockedWordsRefData.AddBlockedWordss(builder, BlockedWordssOffset);
			return BlockedWordsRefData.EndBlockedWordsRefData(builder);
		}

		public static void StartBlockedWordsRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddBlockedWordss(FlatBufferBuilder builder, VectorOffset BlockedWordssOffset) { builder.AddOffset(0, BlockedWordssOffset.Value, 0); }
		/// <summary>
		/// Adds offsets last to first so they keep the array's order; it does not sort.
		/// </summary>
		public static VectorOffset CreateBlockedWordssVector(FlatBufferBuilder builder, Offset<BlockedWords>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartBlockedWordssVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<BlockedWordsRefData> EndBlockedWordsRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<BlockedWordsRefData>(o);
		}
		public static void FinishBlockedWordsRefDataBuffer(FlatBufferBuilder builder, Offset<BlockedWordsRefData> offset) { builder.Finish(offset.Value); }
	}


	/// <summary>
	/// Same loading, indexing and fallback as the other two table classes, over BlockedWords.bytes.
	/// </summary>
	public class BlockedWordsTable : IRefData
	{
		private static BlockedWordsRefData _m_RefData;
		private static BlockedWords _m_FakeData;

		public BlockedWordsTable()
		{
		}

		private static bool isLoaded;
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


		/// <summary>
		/// Dictionary lookup that logs an error and returns row 0 on a miss or when nothing is
		/// loaded.
		/// </summary>
		public static BlockedWords BlockedWordssByKey(int _key)
		{
			if (_m_RefData.ByteBuffer == null || !_DataDic.ContainsKey(_key))
			{
				Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
				return FakeData();
			}
			return _DataDic[_key];
		}
		public static int Count
		{
			get
			{
				int count = 0;
				if (_m_RefData.ByteBuffer != null)
					count = _m_RefData.BlockedWordssLength;
				return count;
			}
		}
		public static BlockedWords BlockedWordss(int _index)
		{
			BlockedWords? data = null;
			// Only the upper bound is compared with the vector length.
			if (_m_RefData.ByteBuffer != null && _index < _m_RefData.BlockedWordssLength)
				data = _m_RefData.BlockedWordss(_index);
			if (!data.HasValue)
			{
				Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
				return FakeData();
			}
			return data.Value;
		}
		/// <summary>
		/// Reads row 0 once and then serves the cached copy.
		/// </summary>
		private static BlockedWords FakeData()
		{
			if (_m_FakeData.ByteBuffer == null)
			{
				_m_FakeData = _m_RefData.BlockedWordss(0).Value;
			}
			return _m_FakeData;
		}

		private static string dataFile = "BlockedWords.bytes";
		private static Dictionary<int, BlockedWords> _DataDic = new Dictionary<int, BlockedWords>();

		private static BlockedWordsTable _m_instace = null;

		/// <summary>
		/// Runs before the first scene loads and only registers; Init does the loading.
		/// </summary>
		[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new BlockedWordsTable();
			CLRefDataModule.AddRefData(_m_instace);
		}

		private static void LoadData()
		{
			var b = CLRefDataModule.GetFlatBuffersData(dataFile);
			if (b != null)
			{
				ByteBuffer bb = new ByteBuffer(b);
				_m_RefData = BlockedWordsRefData.GetRootAsBlockedWordsRefData(bb);
				var cnt = Count;
				for (int i = 0; i < cnt; i++)
				{
					var data = BlockedWordss(i);
					// The first row with each Id is kept; later ones are logged and skipped.
					if (_DataDic.ContainsKey(data.Id))
					{
						Debug.LogFormat("{0} Key重复!", data.Id);
						continue;
					}
					_DataDic.Add(data.Id, data);
				}
				// Set only once every row has been indexed.
				isLoaded = true;
			}
		}
		
		/// <summary>
		/// Loads the file into the static state shared by all queries.
		/// </summary>
		public void Init()
		{
			LoadData();
		}
	}
}
