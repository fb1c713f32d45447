/*
 * Reads the TaskActivityBoxRewardDoc.bytes FlatBuffers table and serves its records by Id or by
 * position. The two structs are views over a shared ByteBuffer. The root RefData holds a vector of
 * offsets to record tables, and each record holds Id, NeedActivity and a vector of 8-byte inline
 * reward entries. Their static Create/Start/Add/End helpers build that same layout.
 * TaskActivityBoxRewardDocTable registers itself before the first scene loads; LoadData, run from
 * Init, parses the root and copies each record into a dictionary keyed by Id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
public struct TaskActivityBoxRewardDoc : FlatBuffers.IFlatbufferObject
{
  private FlatBuffers.Table __p;
  public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static TaskActivityBoxRewardDoc GetRootAsTaskActivityBoxRewardDoc(FlatBuffers.ByteBuffer _bb) { return GetRootAsTaskActivityBoxRewardDoc(_bb, new TaskActivityBoxRewardDoc()); }
  public static TaskActivityBoxRewardDoc GetRootAsTaskActivityBoxRewardDoc(FlatBuffers.ByteBuffer _bb, TaskActivityBoxRewardDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public TaskActivityBoxRewardDoc __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Vtable slot 4 is field 0; when the vtable has no entry for it, the field was left at its
  /// default and 0 is returned.
  /// </summary>
  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int NeedActivity { get { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// Reward entries are stored inline at 8 bytes each, so entry j sits at the vector start plus j*8
  /// (j=2 is at +16); j must be below RewardItemLength.
  /// </summary>
  public StructRewardItemlList? RewardItem(int j) { int o = __p.__offset(8); return o != 0 ? (StructRewardItemlList?)(new StructRewardItemlList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int RewardItemLength { get { int o = __p.__offset(8); return o != 0 ? __p.__vector_len(o) : 0; } }

  public static FlatBuffers.Offset<TaskActivityBoxRewardDoc> CreateTaskActivityBoxRewardDoc(FlatBuffers.FlatBufferBuilder builder,
      int id = 0,
      int needActivity = 0,
      FlatBuffers.VectorOffset rewardItemOffset = default(FlatBuffers.VectorOffset)) {
    builder.StartObject(3);
    // AddInt skips a value equal to its default of 0, and a read of a missing field returns 0, so
    // a zero value still reads back unchanged.
    TaskActivityBoxRewardDoc.AddRewardItem(builder, rewardItemOffset);
    TaskActivityBoxRewardDoc.AddNeedActivity(builder, needActivity);
    TaskActivityBoxRewardDoc.AddId(builder, id);
    return TaskActivityBoxRewardDoc.EndTaskActivityBoxRewardDoc(builder);
  }

  public static void StartTaskActivityBoxRewardDoc(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddId(FlatBuffers.FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddNeedActivity(FlatBuffers.FlatBufferBuilder builder, int needActivity) { builder.AddInt(1, needActivity, 0); }
  public static void AddRewardItem(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset rewardItemOffset) { builder.AddOffset(2, rewardItemOffset.Value, 0); }
  /// <summary>
  /// This struct vector has only a Start helper: the caller writes each 8-byte entry in reverse
  /// order and then calls the builder's EndVector.
  /// </summary>
  public static void StartRewardItemVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static FlatBuffers.Offset<TaskActivityBoxRewardDoc> EndTaskActivityBoxRewardDoc(FlatBuffers.FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new FlatBuffers.Offset<TaskActivityBoxRewardDoc>(o);
  }
  public static FlatBuffers.VectorOffset CreateSortedVectorOfTaskActivityBoxRewardDoc(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<TaskActivityBoxRewardDoc>[] offsets) {
    // Sorts the tables by the Id read from the builder's own buffer; __lookup_by_key needs this
    // order for its binary search.
    Array.Sort(offsets, (FlatBuffers.Offset<TaskActivityBoxRewardDoc> o1, FlatBuffers.Offset<TaskActivityBoxRewardDoc> o2) => builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }
  /// <summary>
  /// Binary search over a vector of table offsets sorted by Id; span starts as the element count
  /// stored 4 bytes before the vector. For Ids 1,3,5,7,9 and key 7: middle 2 reads 5, so start
  /// becomes 3 and span 2; middle 1 reads 9, so span becomes 1; middle 0 reads 7 and returns that
  /// record. Returns null once span reaches 0.
  /// </summary>
  public static TaskActivityBoxRewardDoc? __lookup_by_key(int vectorLocation, int key, FlatBuffers.ByteBuffer bb) {
    int span = bb.GetInt(vectorLocation - 4);
    int start = 0;
    while (span != 0) {
      int middle = span / 2;
      int tableOffset = FlatBuffers.Table.__indirect(vectorLocation + 4 * (start + middle), bb);
      int comp = bb.GetInt(FlatBuffers.Table.__offset(4, bb.Length - tableOffset, bb)).CompareTo(key);
      if (comp > 0) {
        span = middle;
      } else if (comp < 0) {
        middle++;
        start += middle;
        span -= middle;
      } else {
        return new TaskActivityBoxRewardDoc().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}

public struct TaskActivityBoxRewardDocRefData : FlatBuffers.IFlatbufferObject
{
  private FlatBuffers.Table __p;
  public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static TaskActivityBoxRewardDocRefData GetRootAsTaskActivityBoxRewardDocRefData(FlatBuffers.ByteBuffer _bb) { return GetRootAsTaskActivityBoxRewardDocRefData(_bb, new TaskActivityBoxRewardDocRefData()); }
  public static TaskActivityBoxRewardDocRefData GetRootAsTaskActivityBoxRewardDocRefData(FlatBuffers.ByteBuffer _bb, TaskActivityBoxRewardDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public TaskActivityBoxRewardDocRefData __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each vector entry is a 4-byte offset that __indirect follows to the record table; j must be
  /// below TaskActivityBoxRewardDocsLength.
  /// </summary>
  public TaskActivityBoxRewardDoc? TaskActivityBoxRewardDocs(int j) { int o = __p.__offset(4); return o != 0 ? (TaskActivityBoxRewardDoc?)(new TaskActivityBoxRewardDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int TaskActivityBoxRewardDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  public TaskActivityBoxRewardDoc? TaskActivityBoxRewardDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? TaskActivityBoxRewardDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static FlatBuffers.Offset<TaskActivityBoxRewardDocRefData> CreateTaskActivityBoxRewardDocRefData(FlatBuffers.FlatBufferBuilder builder,
      FlatBuffers.VectorOffset TaskActivityBoxRewardDocsOffset = default(FlatBuffers.VectorOffset)) {
    builder.StartObject(1);
    TaskActivityBoxRewardDocRefData.AddTaskActivityBoxRewardDocs(builder, TaskActivityBoxRewardDocsOffset);
    return TaskActivityBoxRewardDocRefData.EndTaskActivityBoxRewardDocRefData(builder);
  }

  public static void StartTaskActivityBoxRewardDocRefData(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddTaskActivityBoxRewardDocs(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset TaskActivityBoxRewardDocsOffset) { builder.AddOffset(0, TaskActivityBoxRewardDocsOffset.Value, 0); }
  /// <summary>
  /// Entries are pushed from last to first because the builder fills its buffer from the end, which
  /// leaves data[0] first in the vector.
  /// </summary>
  public static FlatBuffers.VectorOffset CreateTaskActivityBoxRewardDocsVector(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<TaskActivityBoxRewardDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartTaskActivityBoxRewardDocsVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static FlatBuffers.Offset<TaskActivityBoxRewardDocRefData> EndTaskActivityBoxRewardDocRefData(FlatBuffers.FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new FlatBuffers.Offset<TaskActivityBoxRewardDocRefData>(o);
  }
  public static void FinishTaskActivityBoxRewardDocRefDataBuffer(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<TaskActivityBoxRewardDocRefData> offset) { builder.Finish(offset.Value); }
}


public class TaskActivityBoxRewardDocTable : IRefData
{

	private static string dataFile = "TaskActivityBoxRewardDoc.bytes";

	/// <summary>
	/// Stays a default struct with a null ByteBuffer until LoadData parses the file; the accessors
	/// below test that to tell whether data is present.
	/// </summary>
	private static TaskActivityBoxRewardDocRefData _m_RefData;

	/// <summary>
	/// A cached copy of record 0, returned in place of any missing key or index.
	/// </summary>
	private static TaskActivityBoxRewardDoc _m_FakeData;

	private static bool isLoaded = false;
	public static bool IsLoaded
	{
		get { return isLoaded; }
	}


	private static TaskActivityBoxRewardDocTable _m_instace;

	/// <summary>
	/// Maps Id to record and is filled by LoadData. By-key lookups go through it rather than the
	/// buffer's binary search, so they work in whatever order the records were written.
	/// </summary>
	static Dictionary<int, TaskActivityBoxRewardDoc> _DataDic = new Dictionary<int, TaskActivityBoxRewardDoc>();

	public static bool ContainsKey(int _key)
	{
		if(_m_RefData.ByteBuffer == null)
			return false;
		return _DataDic.ContainsKey(_key);		
	}
	/// <summary>
	/// A miss returns the fallback record instead of failing, so a caller that must tell a miss
	/// apart should check ContainsKey first.
	/// </summary>
	public static TaskActivityBoxRewardDoc TaskActivityBoxRewardDocsByKey(int _key)
	{
		if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
			 return _DataDic[_key];
		Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
		return FakeData();
	}

	public static int Count
	{
		get
		{
			int nCount = 0;
			if (_m_RefData.ByteBuffer != null)
			{
			 	nCount = _m_RefData.TaskActivityBoxRewardDocsLength;
			}
			return nCount;
		}
	}

	public static TaskActivityBoxRewardDoc TaskActivityBoxRewardDocs(int _index)
	{
		if (_m_RefData.ByteBuffer != null && _index < _m_RefData.TaskActivityBoxRewardDocsLength)
		{
			var data = _m_RefData.TaskActivityBoxRewardDocs(_index);
			if(data != null)
				return data.Value;
		}

		Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		return FakeData();
	}
	
	static TaskActivityBoxRewardDoc FakeData()
	{
		if(_m_FakeData.ByteBuffer != null)
			return _m_FakeData;

		var data = _m_RefData.TaskActivityBoxRewardDocs(0);
		_m_FakeData = data.Value;
		return data.Value;
	}

	/// <summary>
	/// Unity calls this before the first scene loads; it only registers the instance, and loading
	/// waits for Init.
	/// </summary>
	[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	public static void Register()
	{
		_m_instace = new TaskActivityBoxRewardDocTable();
		CLRefDataModule.AddRefData(_m_instace);
	}
	
	static void LoadData()
	{		
		// A null result leaves _m_RefData, the dictionary and isLoaded unchanged, so every lookup
		// keeps reporting missing data.
		byte[] pData = CLRefDataModule.GetFlatBuffersData(dataFile);
		if(pData != null)
		{
			var byteBuffer = new FlatBuffers.ByteBuffer(pData);
			_m_RefData = TaskActivityBoxRewardDocRefData.GetRootAsTaskActivityBoxRewardDocRefData(byteBuffer);			
			// Count is read only after _m_RefData is assigned, because it returns 0 while the
			// ByteBuffer is null.
			int nCount = Count;
			for(int i = 0; i < nCount; i ++)
			{
				var data = TaskActivityBoxRewardDocs(i);
				// A duplicate Id keeps the earlier record and only logs the later one.
				if(_DataDic.ContainsKey(data.Id))
				{
					Debug.LogFormat("{0} Key重复!", data.Id);
				}
				else
				{
					_DataDic.Add(data.Id, data);
				}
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
