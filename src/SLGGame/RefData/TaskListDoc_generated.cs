/*
 * Reads the task-list reference table from a FlatBuffers binary. Each record holds a task's
 * display tag and type, its list of requirement ids and progress target, the next task's Id, an
 * unlock rule, a vitality cost and its reward items. TaskListDoc reads one record's fields in
 * place, and TaskListDocRefData is the root holding the record vector; both also offer builder
 * methods for writing such a buffer. TaskListDocTable registers itself before the first scene
 * loads, and Init then loads the file and indexes the records by Id in a static dictionary. Until
 * that load succeeds, and for unknown keys or indexes, lookups log an error and return the first
 * record.
 */
using System;
using System.Collections.Generic;
using FlatBuffers;

namespace SLGGame.RefData
{
	/// <summary>
	/// A value-type view of one task-list record. Absent fields read as their defaults, which is 1
	/// for TaskRequireProgress and 0 or None for the rest.
	/// </summary>
	public struct TaskListDoc : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static TaskListDoc GetRootAsTaskListDoc(ByteBuffer _bb) { return GetRootAsTaskListDoc(_bb, new TaskListDoc()); }
		public static TaskListDoc GetRootAsTaskListDoc(ByteBuffer _bb, TaskListDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public TaskListDoc __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// This is the key for the sorted-vector search and for the table's dictionary; it reads 0
		/// when absent.
		/// </summary>
		public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		/// <summary>id显示分类</summary>
		public EnumTagType TaskMainType { get { int o = __p.__offset(6); return (EnumTagType)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
		/// <summary>任务类型主线/支线</summary>
		public EnumTaskType TaskType { get { int o = __p.__offset(8); return (EnumTaskType)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
		/// <summary>任务结束条件组</summary>
		public int RequireList(int j) { int o = __p.__offset(10); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
		/// <summary>
		/// Counts the requirement ids. RequireList(j) reads entry j at 4 bytes each, and returns 0
		/// for any j when the whole field is absent.
		/// </summary>
		public int RequireListLength { get { int o = __p.__offset(10); return o != 0 ? __p.__vector_len(o) : 0; } }
		/// <summary>
		/// Gives the requirement list as raw little-endian bytes, four per entry, or null when the
		/// field is absent.
		/// </summary>
		public ArraySegment<byte>? GetRequireListBytes() { return __p.__vector_as_arraysegment(10); }
		/// <summary>条件进度值</summary>
		public int TaskRequireProgress { get { int o = __p.__offset(12); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)1; } }
		/// <summary>下一个任务id</summary>
		public int NextTaskId { get { int o = __p.__offset(14); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		/// <summary>推荐度(-1推荐)</summary>
		public int RecommendPriority { get { int o = __p.__offset(16); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		/// <summary>主线剧情类型</summary>
		public EnumMainTaskType MainTaskType { get { int o = __p.__offset(18); return (EnumMainTaskType)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
		/// <summary>解锁条件类型</summary>
		public EnumUnlockType UnlockType { get { int o = __p.__offset(20); return (EnumUnlockType)(o != 0 ? __p.bb.GetSbyte(o + __p.bb_pos) : (sbyte)0); } }
		/// <summary>解锁条件值</summary>
		public int UnlockTypeValue { get { int o = __p.__offset(22); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		/// <summary>完成任务消耗体力</summary>
		public int VitalityNum { get { int o = __p.__offset(24); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
		/// <summary>奖励道具</summary>
		public StructRewardItemlList? RewardItem(int j) { int o = __p.__offset(26); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
		/// <summary>
		/// Counts the reward entries; RewardItem(j) reads entry j as an 8-byte struct at j * 8 from
		/// the vector start.
		/// </summary>
		public int RewardItemLength { get { int o = __p.__offset(26); return o != 0 ? __p.__vector_len(o) : 0; } }

		public static Offset<TaskListDoc> CreateTaskListDoc(FlatBufferBuilder builder,
			int id = 0,
			EnumTagType taskMainType = EnumTagType.None,
			EnumTaskType taskType = EnumTaskType.None,
			VectorOffset requireListOffset = default(VectorOffset),
			int taskRequireProgress = 1,
			int nextTaskId = 0,
			int RecommendPriority = 0,
			EnumMainTaskType mainTaskType = EnumMainTaskType.None,
			EnumUnlockType unlockType = EnumUnlockType.None,
			int unlockTypeValue = 0,
			int vitalityNum = 0,
			VectorOffset rewardItemOffset = default(VectorOffset)) {
			// The requirement and reward vectors must be built before this call. The eight
			// four-byte fields go first and the four one-byte enums last, which cuts alignment
			// padding; each field's slot number comes from its Add method, not from this order.
			builder.StartObject(12);
			TaskListDoc.AddRewardItem(builder, rewardItemOffset);
			TaskListDoc.AddVitalityNum(builder, vitalityNum);
			TaskListDoc.AddUnlockTypeValue(builder, unlockTypeValue);
			TaskListDoc.AddRecommendPriority(builder, RecommendPriority);
			TaskListDoc.AddNextTaskId(builder, nextTaskId);
			TaskListDoc.AddTaskRequireProgress(builder, taskRequireProgress);
			TaskListDoc.AddRequireList(builder, requireListOffset);
			TaskListDoc.AddId(builder, id);
			TaskListDoc.AddUnlockType(builder, unlockType);
			TaskListDoc.AddMainTaskType(builder, mainTaskType);
			TaskListDoc.AddTaskType(builder, taskType);
			TaskListDoc.AddTaskMainType(builder, taskMainType);
			return TaskListDoc.EndTaskListDoc(builder);
		}

		public static void StartTaskListDoc(FlatBufferBuilder builder) { builder.StartObject(12); }
		/// <summary>
		/// The last argument of each Add is the field's default; a value equal to it is left out
		/// unless the builder forces defaults.
		/// </summary>
		public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
		public static void AddTaskMainType(FlatBufferBuilder builder, EnumTagType taskMainType) { builder.AddSbyte(1, (sbyte)taskMainType, 0); }
		public static void AddTaskType(FlatBufferBuilder builder, EnumTaskType taskType) { builder.AddSbyte(2, (sbyte)taskType, 0); }
		public static void AddRequireList(FlatBufferBuilder builder, VectorOffset requireListOffset) { builder.AddOffset(3, requireListOffset.Value, 0); }
		/// <summary>
		/// Adds values from last to first because the builder writes back to front; for example,
		/// {7, 8} still reads back as RequireList(0) = 7.
		/// </summary>
		public static VectorOffset CreateRequireListVector(FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
		public static void StartRequireListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		/// <summary>
		/// Here the default is 1, matching the reader. A progress of 1 is not stored and an absent
		/// field reads back as 1, while a progress of 0 is written out.
		/// </summary>
		public static void AddTaskRequireProgress(FlatBufferBuilder builder, int taskRequireProgress) { builder.AddInt(4, taskRequireProgress, 1); }
		public static void AddNextTaskId(FlatBufferBuilder builder, int nextTaskId) { builder.AddInt(5, nextTaskId, 0); }
		public static void AddRecommendPriority(FlatBufferBuilder builder, int RecommendPriority) { builder.AddInt(6, RecommendPriority, 0); }
		public static void AddMainTaskType(FlatBufferBuilder builder, EnumMainTaskType mainTaskType) { builder.AddSbyte(7, (sbyte)mainTaskType, 0); }
		public static void AddUnlockType(FlatBufferBuilder builder, EnumUnlockType unlockType) { builder.AddSbyte(8, (sbyte)unlockType, 0); }
		public static void AddUnlockTypeValue(FlatBufferBuilder builder, int unlockTypeValue) { builder.AddInt(9, unlockTypeValue, 0); }
		public static void AddVitalityNum(FlatBufferBuilder builder, int vitalityNum) { builder.AddInt(10, vitalityNum, 0); }
		public static void AddRewardItem(FlatBufferBuilder builder, VectorOffset rewardItemOffset) { builder.AddOffset(11, rewardItemOffset.Value, 0); }
		/// <summary>
		/// Reward elements are 8-byte structs aligned to 4, written back to front and then closed
		/// with EndVector.
		/// </summary>
		public static void StartRewardItemVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
		public static Offset<TaskListDoc> EndTaskListDoc(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<TaskListDoc>(o);
		}

		public static VectorOffset CreateSortedVectorOfTaskListDoc(FlatBufferBuilder builder, Offset<TaskListDoc>[] offsets) {
			// Orders the records by Id, read back from the builder's buffer, which __lookup_by_key
			// needs for its binary search; records with equal Ids keep no fixed order.
			Array.Sort(offsets, (Offset<TaskListDoc> o1, Offset<TaskListDoc> o2) =>
				builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
			return builder.CreateVectorOfTables(offsets);
		}

		/// <summary>
		/// Halving search on Id. For example, with four records and the key at index 0: span 4
		/// checks index 2 (too large), so span becomes 2. Next it checks index 1 (too large), so
		/// span becomes 1. Finally it checks index 0 and returns it.
		/// </summary>
		public static TaskListDoc? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
			// The element count is stored in the four bytes just before the element data.
			int span = bb.GetInt(vectorLocation - 4);
			int start = 0;
			while (span != 0) {
				int middle = span / 2;
				int tableOffset = Table.__indirect(vectorLocation + 4 * (start + middle), bb);
				int comp = bb.GetInt(Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
				if (comp > 0) {
					span = middle;
				} else if (comp < 0) {
					// Steps past the checked element, so the next round searches only the elements
					// above it.
					middle++;
					start += middle;
					span -= middle;
				} else {
					return new TaskListDoc().__assign(tableOffset, bb);
				}
			}
			// Reached once span falls to 0 without a match, and at once for an empty vector.
			return null;
		}
	}


	/// <summary>
	/// Root object of the buffer, with the vector of TaskListDoc records as its only field.
	/// </summary>
	public struct TaskListDocRefData : IFlatbufferObject
	{
		private Table __p;
		public ByteBuffer ByteBuffer { get { return __p.bb; } }
		public static TaskListDocRefData GetRootAsTaskListDocRefData(ByteBuffer _bb) { return GetRootAsTaskListDocRefData(_bb, new TaskListDocRefData()); }
		public static TaskListDocRefData GetRootAsTaskListDocRefData(ByteBuffer _bb, TaskListDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
		public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
		public TaskListDocRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

		/// <summary>
		/// Each element is a 4-byte offset to a record, which __indirect follows from position j *
		/// 4.
		/// </summary>
		public TaskListDoc? TaskListDocs(int j) { int o = __p.__offset(4); return o != 0 ? (TaskListDoc?)(new TaskListDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
		public int TaskListDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
		/// <summary>
		/// Gives correct results only for a vector written sorted by Id, as
		/// CreateSortedVectorOfTaskListDoc produces.
		/// </summary>
		public TaskListDoc? TaskListDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? TaskListDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }
		public static Offset<TaskListDocRefData> CreateTaskListDocRefData(FlatBufferBuilder builder,
			VectorOffset TaskListDocsOffset = default(VectorOffset)) {
			builder.StartObject(1);
			TaskListDocRefData.AddTaskListDocs(builder, TaskListDocsOffset);
			return TaskListDocRefData.EndTaskListDocRefData(builder);
		}

		public static void StartTaskListDocRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
		public static void AddTaskListDocs(FlatBufferBuilder builder, VectorOffset TaskListDocsOffset) { builder.AddOffset(0, TaskListDocsOffset.Value, 0); }
		/// <summary>
		/// Adds offsets from last to first so that data[0] becomes element 0 in the finished
		/// buffer.
		/// </summary>
		public static VectorOffset CreateTaskListDocsVector(FlatBufferBuilder builder, Offset<TaskListDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
		public static void StartTaskListDocsVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
		public static Offset<TaskListDocRefData> EndTaskListDocRefData(FlatBufferBuilder builder) {
			int o = builder.EndObject();
			return new Offset<TaskListDocRefData>(o);
		}
		/// <summary>
		/// Stores the root offset that GetRootAsTaskListDocRefData later reads from the buffer
		/// start.
		/// </summary>
		public static void FinishTaskListDocRefDataBuffer(FlatBufferBuilder builder, Offset<TaskListDocRefData> offset) { builder.Finish(offset.Value); }
	};

	public class TaskListDocTable : IRefData
	{
		static private TaskListDocRefData _m_RefData;
		/// <summary>
		/// Cache for the fallback record; a null ByteBuffer means it has not been filled yet.
		/// </summary>
		static private TaskListDoc _m_FakeData;

		private static string dataFile = "TaskListDoc.bytes";

		/// <summary>
		/// Holds the first record seen for each Id and is filled only by LoadData.
		/// </summary>
		private static Dictionary<int, TaskListDoc> _DataDic = new Dictionary<int, TaskListDoc>();

		private static bool isLoaded = false;
		public static bool IsLoaded => isLoaded;

		/// <summary>
		/// 是否存在key键
		/// </summary>
		public static bool ContainsKey( int _key )
		{
			// Returns false until a load has assigned a buffer, whatever the dictionary holds.
			if( _m_RefData.ByteBuffer == null ) return false;
			return _DataDic.ContainsKey( _key );
		}
		/// <summary>
		/// 通过Key获取
		/// </summary>
		public static TaskListDoc TaskListDocsByKey( int _key )
		{
			if( _m_RefData.ByteBuffer != null )
			{
				if( _DataDic.ContainsKey( _key ) )
				{
					return _DataDic[_key];
				}
			}

			// The record returned after this log is the fallback, not a match for the key.
			UnityEngine.Debug.LogErrorFormat(" key = {0} 的数据不存在", _key );
			return FakeData();
		}
		
		/// <summary>
		/// RefData.TaskListDocsLength;
		/// </summary>
		public static int Count
		{
			get { 
				int _count = 0;			
				if( _m_RefData.ByteBuffer != null ) {
					_count = _m_RefData.TaskListDocsLength;
				}
				return _count;
			}
		}

		/// <summary>
		/// RefData.TaskListDocs(_index).Value;
		/// </summary>
		public static TaskListDoc TaskListDocs( int _index )
		{
			// The index must be below Count, which is 0 before a load, so every index then falls
			// through to the fallback.
			if( _m_RefData.ByteBuffer != null && _index < _m_RefData.TaskListDocsLength )
			{
				var _isValue = _m_RefData.TaskListDocs(_index);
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
		private static TaskListDoc FakeData()
		{
			if(  _m_FakeData.ByteBuffer != null ) {
				return _m_FakeData;
			}
			
			// Uses the record at index 0 as the fallback; this needs loaded data with at least one
			// record.
			var _temp = _m_RefData.TaskListDocs(0);
			_m_FakeData = _temp.Value;
			return _temp.Value;
		}

		private static TaskListDocTable _m_instace;
		/// <summary>
		/// Unity runs this before the first scene loads, handing the instance to CLRefDataModule;
		/// no data is read until Init runs.
		/// </summary>
		[UnityEngine.RuntimeInitializeOnLoadMethod(UnityEngine.RuntimeInitializeLoadType.BeforeSceneLoad)]
		public static void Register()
		{
			_m_instace = new TaskListDocTable();
			CLRefDataModule.AddRefData(_m_instace);	
		}

		private static void LoadData()
		{
			// If no bytes come back, the table stays empty: Count is 0, ContainsKey is false and
			// isLoaded is false.
			byte[] _datas = CLRefDataModule.GetFlatBuffersData( dataFile );
			if( _datas != null )
			{
				ByteBuffer buffer = new ByteBuffer( _datas );
				_m_RefData = TaskListDocRefData.GetRootAsTaskListDocRefData( buffer );

				// The root must be assigned before this loop, because Count and TaskListDocs read
				// it.
				var _length = Count;
				for(var i = 0; i < _length; i++) {
					var _item = TaskListDocs(i);	
					// The first record with a given Id is kept; later duplicates are only logged
					// and skipped.
					if( _DataDic.ContainsKey(_item.Id) ) {
						UnityEngine.Debug.LogFormat("{0} Key重复!",_item.Id);
						continue;
					}
					_DataDic.Add(_item.Id,_item);
				}
				isLoaded = true;
			}
		}
		
		/// <summary>
		/// Loads the data and fills the static dictionary for all callers; IsLoaded turns true only
		/// if the bytes were found.
		/// </summary>
		public void Init()
		{			
			LoadData();
		}
	}
}
