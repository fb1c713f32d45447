/*
 * Reads the task-type reference table out of a FlatBuffers binary and serves its records by Id or
 * by position. TaskBaseDoc is a view over one record's fields, and TaskBaseDocRefData is the root
 * that holds the vector of records. Both keep only a buffer and a position, so every read goes
 * straight to the bytes. TaskBaseDocTable is registered before the first scene loads; once Init
 * has run LoadData, it copies each record view into a static dictionary keyed by Id. Lookups made
 * before a successful load, or for unknown keys or indexes, log an error and fall back to the
 * first record.
 */
using System;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{
	/// <summary>
	/// A value-type view of one task-type record. Any field missing from the record reads as 0,
	/// None or null rather than failing.
	/// </summary>
	public struct TaskBaseDoc : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static TaskBaseDoc GetRootAsTaskBaseDoc(ByteBuffer _bb) { return GetRootAsTaskBaseDoc(_bb, new TaskBaseDoc()); }
		/// <summary>
		/// The root table's position is the 32-bit offset stored at the buffer's current Position,
		/// added to that Position.
		/// </summary>
		public static TaskBaseDoc GetRootAsTaskBaseDoc(ByteBuffer _bb, TaskBaseDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public TaskBaseDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }
		
		/// <summary>任务id</summary>
		public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		/// <summary>任务类型</summary>
		public EnumTaskType TaskType { get { int o = __p.__offset(6); return (EnumTaskType)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
		/// <summary>任务类型名字</summary>
		public string TaskName { get { int o = __p.__offset(8); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
		/// <summary>
		/// Gives the UTF-8 bytes of TaskName without building a string, or null when the field is
		/// absent.
		/// </summary>
		public ArraySegment<byte>? GetTaskNameBytes() { return __p.__vector_as_arraysegment(8); }
		/// <summary>任务类型描述</summary>
		public string TaskDes { get { int o = __p.__offset(10); return o != 0 ? __p.__string(o + __p.bb_pos) : null; } }
		public ArraySegment<byte>? GetTaskDesBytes() { return __p.__vector_as_arraysegment(10); }
		/// <summary>任务类型图标</summary>
		public StructCommonResource? TaskIcon(int j) { int o = __p.__offset(12); return o != 0 ? (StructCommonResource?)(new StructCommonResource()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
		/// <summary>
		/// Valid indexes for TaskIcon run from 0 to TaskIconLength - 1, with each element an 8-byte
		/// struct at j * 8 from the vector start.
		/// </summary>
		public int TaskIconLength { get { int o = __p.__offset(12); return o != 0 ? __p.__vector_len(o) : 0; } }

		public static Offset<TaskBaseDoc> CreateTaskBaseDoc(FlatBufferBuilder builder,
			int id = 0,
			EnumTaskType taskType = EnumTaskType.None,
			StringOffset taskNameOffset = default(StringOffset),
			StringOffset taskDesOffset = default(StringOffset),
			VectorOffset taskIconOffset = default(VectorOffset)) {
			// The string and vector offsets must be built before this call. The four-byte values
			// are added first and the one-byte TaskType last, so the builder needs less alignment
			// padding; each field's slot comes from its Add method, not from this order.
			builder.StartObject(5);
			TaskBaseDoc.AddTaskIcon(builder, taskIconOffset);
			TaskBaseDoc.AddTaskDes(builder, taskDesOffset);
			TaskBaseDoc.AddTaskName(builder, taskNameOffset);
			TaskBaseDoc.AddId(builder, id);
			TaskBaseDoc.AddTaskType(builder, taskType);
			return TaskBaseDoc.EndTaskBaseDoc(builder);
		}

		public static void StartTaskBaseDoc(FlatBufferBuilder builder) { builder.StartObject(5); }
		/// <summary>
		/// The last argument is the default: a value equal to it is not written unless the builder
		/// forces defaults, and the reader then returns that default.
		/// </summary>
		public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
		public static void AddTaskType(FlatBufferBuilder builder, EnumTaskType taskType) { builder.AddSbyte(1, (sbyte)taskType, 0); }
		public static void AddTaskName(FlatBufferBuilder builder, StringOffset taskNameOffset) { builder.AddOffset(2, taskNameOffset.Value, 0); }
		public static void AddTaskDes(FlatBufferBuilder builder, StringOffset taskDesOffset) { builder.AddOffset(3, taskDesOffset.Value, 0); }
		public static void AddTaskIcon(FlatBufferBuilder builder, VectorOffset taskIconOffset) { builder.AddOffset(4, taskIconOffset.Value, 0); }
		/// <summary>
		/// Icon elements are 8-byte structs aligned to 4; they are written back to front, then the
		/// vector is closed with EndVector.
		/// </summary>
		public static void StartTaskIconVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
		public static Offset<TaskBaseDoc> EndTaskBaseDoc(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<TaskBaseDoc>(o);
		}

		public static VectorOffset CreateSortedVectorOfTaskBaseDoc(FlatBufferBuilder builder, Offset<TaskBaseDoc>[] offsets) {
			// Sorts by each record's Id, read back from the builder's buffer, so that
			// __lookup_by_key can binary-search the vector; records with equal Ids end up in no
			// fixed order.
			Array.Sort(offsets, (Offset<TaskBaseDoc> o1, Offset<TaskBaseDoc> o2) =>
				builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
			return builder.CreateVectorOfTables(offsets);
		}

		/// <summary>
		/// Binary search over a vector sorted by Id. For example, with five records and the key at
		/// index 3: span 5 checks index 2 (too small), so start becomes 3 and span 2. Next it
		/// checks index 4 (too large), so span becomes 1. Finally it checks index 3 and returns it.
		/// </summary>
		public static TaskBaseDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
			// The element count sits in the four bytes just before the element data.
			int span = bb.GetInt(vectorLocation - 4);
			int start = 0;
			while (span != 0) {
				int middle = span / 2;
				// Each element is a 4-byte offset, which __indirect follows to reach the record.
				int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
				int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
				if (comp > 0) {
					span = middle;
				} else if (comp < 0) {
					// Moves past the middle element, so the next round searches only the elements
					// above it.
					middle++;
					start += middle;
					span -= middle;
				} else {
					return new TaskBaseDoc().__assign(tableOffset, bb);
				}
			}
			// Reached when span falls to 0 without a match, including at once for an empty vector.
			return null;
		}
	}


	/// <summary>
	/// Root object of the buffer; its only field is the vector of TaskBaseDoc records.
	/// </summary>
	public struct TaskBaseDocRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static TaskBaseDocRefData GetRootAsTaskBaseDocRefData(ByteBuffer _bb) { return GetRootAsTaskBaseDocRefData(_bb, new TaskBaseDocRefData()); }
		public static TaskBaseDocRefData GetRootAsTaskBaseDocRefData(ByteBuffer _bb, TaskBaseDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public TaskBaseDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		public TaskBaseDoc? TaskBaseDocs(int j) { int o = __p.__offset(4); return o != 0 ? (TaskBaseDoc?)(new TaskBaseDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		public int TaskBaseDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		/// <summary>
		/// Gives correct results only if the vector was written sorted by Id, as
		/// CreateSortedVectorOfTaskBaseDoc does.
		/// </summary>
		public TaskBaseDoc? TaskBaseDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? TaskBaseDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }
		public static Offset<TaskBaseDocRefData> CreateTaskBaseDocRefData(FlatBufferBuilder builder,
			VectorOffset TaskBaseDocsOffset = default(VectorOffset)) {
			builder.StartObject(1);
			TaskBaseDocRefData.AddTaskBaseDocs(builder, TaskBaseDocsOffset);
			return TaskBaseDocRefData.EndTaskBaseDocRefData(builder);
		}

		public static void StartTaskBaseDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddTaskBaseDocs(FlatBufferBuilder builder, VectorOffset TaskBaseDocsOffset) { builder.AddOffset(0, TaskBaseDocsOffset.Value, 0); }
		/// <summary>
		/// Adds offsets from last to first because the builder fills its buffer back to front,
		/// which leaves data[0] as element 0.
		/// </summary>
		public static VectorOffset CreateTaskBaseDocsVector(FlatBufferBuilder builder, Offset<TaskBaseDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartTaskBaseDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<TaskBaseDocRefData> EndTaskBaseDocRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<TaskBaseDocRefData>(o);
		}
		/// <summary>
		/// Writes the root offset so that GetRootAsTaskBaseDocRefData can find the root from the
		/// start of the buffer.
		/// </summary>
		public static void FinishTaskBaseDocRefDataBuffer(FlatBufferBuilder builder, Offset<TaskBaseDocRefData> offset) { builder.Finish(offset.Value); }
	};

	public class TaskBaseDocTable : IRefData
	{
		static private TaskBaseDocRefData _m_RefData;
		/// <summary>
		/// Cache for the fallback record; a null ByteBuffer means nothing is cached yet.
		/// </summary>
		static private TaskBaseDoc _m_FakeData;

		private static string dataFile = "TaskBaseDoc.bytes";

		/// <summary>
		/// Filled only by LoadData, with the first record seen for each Id.
		/// </summary>
		private static Dictionary<int, TaskBaseDoc> _DataDic = new Dictionary<int, TaskBaseDoc>();

		private static bool isLoaded = false;
		public static bool IsLoaded => isLoaded;

		/// <summary>
		/// 是否存在key键
		/// </summary>
		public static bool ContainsKey( int _key )
		{
			// Before a load, _m_RefData is the default struct with a null buffer, so this returns
			// false.
			if( _m_RefData.ByteBuffer == null ) return false;
			return _DataDic.ContainsKey( _key );
		}
		/// <summary>
		/// 通过Key获取
		/// </summary>
		public static TaskBaseDoc TaskBaseDocsByKey( int _key )
		{
			if( _m_RefData.ByteBuffer != null )
			{
				if( _DataDic.ContainsKey( _key ) )
				{
					return _DataDic[_key];
				}
			}

			// A miss still returns a record, so callers can tell a miss from the first record only
			// by this log.
			UnityEngine.Debug.LogErrorFormat(" key = {0} 的数据不存在", _key );
			return FakeData();
		}
		
		/// <summary>
		/// RefData.TaskBaseDocsLength;
		/// </summary>
		public static int Count
		{
			get { 
				int _count = 0;			
				if( _m_RefData.ByteBuffer != null ) {
					_count = _m_RefData.TaskBaseDocsLength;
				}
				return _count;
			}
		}

		/// <summary>
		/// RefData.TaskBaseDocs(_index).Value;
		/// </summary>
		public static TaskBaseDoc TaskBaseDocs( int _index )
		{
			// The index must be below Count; before a load, Count is 0 and every index falls
			// through to the fallback.
			if( _m_RefData.ByteBuffer != null && _index < _m_RefData.TaskBaseDocsLength )
			{
				var _isValue = _m_RefData.TaskBaseDocs(_index);
				if( _isValue.HasValue == true ) {
					return _isValue.Value;
				}
			}
			
			UnityEngine.Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index );
			return FakeData();
		}

		/// <summary>
		/// 一些伪数据
		/// </summary>
		private static TaskBaseDoc FakeData()
		{
			if(  _m_FakeData.ByteBuffer != null ) {
				return _m_FakeData;
			}
			
			// The record at index 0 becomes the fallback, which requires loaded data with at least
			// one record.
			var _temp = _m_RefData.TaskBaseDocs(0);
			_m_FakeData = _temp.Value;
			return _temp.Value;
		}

		private static TaskBaseDocTable _m_instace;
		/// <summary>
		/// Unity calls this before the first scene loads, handing the instance to CLRefDataModule;
		/// no data is read until Init runs.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new TaskBaseDocTable();
			CLRefDataModule.AddRefData(_m_instace);	
		}

		private static void LoadData()
		{
			// A null result leaves the table unloaded: Count stays 0 and isLoaded stays false.
			byte[] _datas = CLRefDataModule.GetFlatBuffersData( dataFile );
			if( _datas != null )
			{
				ByteBuffer buffer = new ByteBuffer( _datas );
				_m_RefData = TaskBaseDocRefData.GetRootAsTaskBaseDocRefData( buffer );

				// Count and TaskBaseDocs both read _m_RefData, so the root must be assigned before
				// this loop.
				var _length = Count;
				for(var i = 0; i < _length; i++) {
					var _item = TaskBaseDocs(i);	
					// When Ids repeat, the earliest record is kept; later ones are only logged and
					// skipped.
					if( _DataDic.ContainsKey(_item.Id) ) {
						UnityEngine.Debug.LogFormat("{0} Key重复!",_item.Id);
						continue;
					}
					_DataDic.Add(_item.Id,_item);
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
