using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame.RefData
{
public struct TaskActivityBoxGroupDoc : FlatBuffers.IFlatbufferObject
{
  private FlatBuffers.Table __p;
  public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static TaskActivityBoxGroupDoc GetRootAsTaskActivityBoxGroupDoc(FlatBuffers.ByteBuffer _bb) { return GetRootAsTaskActivityBoxGroupDoc(_bb, new TaskActivityBoxGroupDoc()); }
  public static TaskActivityBoxGroupDoc GetRootAsTaskActivityBoxGroupDoc(FlatBuffers.ByteBuffer _bb, TaskActivityBoxGroupDoc obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public TaskActivityBoxGroupDoc __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  public int PlayerLevelRange(int j) { int o = __p.__offset(6); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int PlayerLevelRangeLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetPlayerLevelRangeBytes() { return __p.__vector_as_span(6); }
#else
  public ArraySegment<byte>? GetPlayerLevelRangeBytes() { return __p.__vector_as_arraysegment(6); }
#endif
  public int TaskIdGroup(int j) { int o = __p.__offset(8); return o != 0 ? __p.bb.GetInt(__p.__vector(o) + j * 4) : (int)0; }
  public int TaskIdGroupLength { get { int o = __p.__offset(8); return o != 0 ? __p.__vector_len(o) : 0; } }
#if ENABLE_SPAN_T
  public Span<byte> GetTaskIdGroupBytes() { return __p.__vector_as_span(8); }
#else
  public ArraySegment<byte>? GetTaskIdGroupBytes() { return __p.__vector_as_arraysegment(8); }
#endif

  public static FlatBuffers.Offset<TaskActivityBoxGroupDoc> CreateTaskActivityBoxGroupDoc(FlatBuffers.FlatBufferBuilder builder,
      int id = 0,
      FlatBuffers.VectorOffset playerLevelRangeOffset = default(FlatBuffers.VectorOffset),
      FlatBuffers.VectorOffset taskIdGroupOffset = default(FlatBuffers.VectorOffset)) {
    builder.StartObject(3);
    TaskActivityBoxGroupDoc.AddTaskIdGroup(builder, taskIdGroupOffset);
    TaskActivityBoxGroupDoc.AddPlayerLevelRange(builder, playerLevelRangeOffset);
    TaskActivityBoxGroupDoc.AddId(builder, id);
    return TaskActivityBoxGroupDoc.EndTaskActivityBoxGroupDoc(builder);
  }

  public static void StartTaskActivityBoxGroupDoc(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(3); }
  public static void AddId(FlatBuffers.FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddPlayerLevelRange(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset playerLevelRangeOffset) { builder.AddOffset(1, playerLevelRangeOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreatePlayerLevelRangeVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartPlayerLevelRangeVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static void AddTaskIdGroup(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset taskIdGroupOffset) { builder.AddOffset(2, taskIdGroupOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateTaskIdGroupVector(FlatBuffers.FlatBufferBuilder builder, int[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddInt(data[i]); return builder.EndVector(); }
  public static void StartTaskIdGroupVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static FlatBuffers.Offset<TaskActivityBoxGroupDoc> EndTaskActivityBoxGroupDoc(FlatBuffers.FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new FlatBuffers.Offset<TaskActivityBoxGroupDoc>(o);
  }
  public static FlatBuffers.VectorOffset CreateSortedVectorOfTaskActivityBoxGroupDoc(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<TaskActivityBoxGroupDoc>[] offsets) {
    Array.Sort(offsets, (FlatBuffers.Offset<TaskActivityBoxGroupDoc> o1, FlatBuffers.Offset<TaskActivityBoxGroupDoc> o2) => builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(FlatBuffers.Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }
  public static TaskActivityBoxGroupDoc? __lookup_by_key(int vectorLocation, int key, FlatBuffers.ByteBuffer bb) {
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
        return new TaskActivityBoxGroupDoc().__assign(tableOffset, bb);
      }
    }
    return null;
  }
}

public struct TaskActivityBoxGroupDocRefData : FlatBuffers.IFlatbufferObject
{
  private FlatBuffers.Table __p;
  public FlatBuffers.ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static TaskActivityBoxGroupDocRefData GetRootAsTaskActivityBoxGroupDocRefData(FlatBuffers.ByteBuffer _bb) { return GetRootAsTaskActivityBoxGroupDocRefData(_bb, new TaskActivityBoxGroupDocRefData()); }
  public static TaskActivityBoxGroupDocRefData GetRootAsTaskActivityBoxGroupDocRefData(FlatBuffers.ByteBuffer _bb, TaskActivityBoxGroupDocRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, FlatBuffers.ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public TaskActivityBoxGroupDocRefData __assign(int _i, FlatBuffers.ByteBuffer _bb) { __init(_i, _bb); return this; }

  public TaskActivityBoxGroupDoc? TaskActivityBoxGroupDocs(int j) { int o = __p.__offset(4); return o != 0 ? (TaskActivityBoxGroupDoc?)(new TaskActivityBoxGroupDoc()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int TaskActivityBoxGroupDocsLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  public TaskActivityBoxGroupDoc? TaskActivityBoxGroupDocsByKey(int key) { int o = __p.__offset(4); return o != 0 ? TaskActivityBoxGroupDoc.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static FlatBuffers.Offset<TaskActivityBoxGroupDocRefData> CreateTaskActivityBoxGroupDocRefData(FlatBuffers.FlatBufferBuilder builder,
      FlatBuffers.VectorOffset TaskActivityBoxGroupDocsOffset = default(FlatBuffers.VectorOffset)) {
    builder.StartObject(1);
    TaskActivityBoxGroupDocRefData.AddTaskActivityBoxGroupDocs(builder, TaskActivityBoxGroupDocsOffset);
    return TaskActivityBoxGroupDocRefData.EndTaskActivityBoxGroupDocRefData(builder);
  }

  public static void StartTaskActivityBoxGroupDocRefData(FlatBuffers.FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddTaskActivityBoxGroupDocs(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.VectorOffset TaskActivityBoxGroupDocsOffset) { builder.AddOffset(0, TaskActivityBoxGroupDocsOffset.Value, 0); }
  public static FlatBuffers.VectorOffset CreateTaskActivityBoxGroupDocsVector(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<TaskActivityBoxGroupDoc>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartTaskActivityBoxGroupDocsVector(FlatBuffers.FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static FlatBuffers.Offset<TaskActivityBoxGroupDocRefData> EndTaskActivityBoxGroupDocRefData(FlatBuffers.FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new FlatBuffers.Offset<TaskActivityBoxGroupDocRefData>(o);
  }
  public static void FinishTaskActivityBoxGroupDocRefDataBuffer(FlatBuffers.FlatBufferBuilder builder, FlatBuffers.Offset<TaskActivityBoxGroupDocRefData> offset) { builder.Finish(offset.Value); }
}


public class TaskActivityBoxGroupDocTable : IRefData
{

	private static string dataFile = "TaskActivityBoxGroupDoc.bytes";

	private static TaskActivityBoxGroupDocRefData _m_RefData;

	private static TaskActivityBoxGroupDoc _m_FakeData;

	private static bool isLoaded = false;
	public static bool IsLoaded
	{
		get { return isLoaded; }
	}


	private static TaskActivityBoxGroupDocTable _m_instace;

	static Dictionary<int, TaskActivityBoxGroupDoc> _DataDic = new Dictionary<int, TaskActivityBoxGroupDoc>();

	public static bool ContainsKey(int _key)
	{
		if(_m_RefData.ByteBuffer == null)
			return false;
		return _DataDic.ContainsKey(_key);		
	}
	public static TaskActivityBoxGroupDoc TaskActivityBoxGroupDocsByKey(int _key)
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
			 	nCount = _m_RefData.TaskActivityBoxGroupDocsLength;
			}
			return nCount;
		}
	}

	public static TaskActivityBoxGroupDoc TaskActivityBoxGroupDocs(int _index)
	{
		if (_m_RefData.ByteBuffer != null && _index < _m_RefData.TaskActivityBoxGroupDocsLength)
		{
			var data = _m_RefData.TaskActivityBoxGroupDocs(_index);
			if(data != null)
				return data.Value;
		}

		Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		return FakeData();
	}
	
	static TaskActivityBoxGroupDoc FakeData()
	{
		if(_m_FakeData.ByteBuffer != null)
			return _m_FakeData;

		var data = _m_RefData.TaskActivityBoxGroupDocs(0);
		_m_FakeData = data.Value;
		return data.Value;
	}

	[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	public static void Register()
	{
		_m_instace = new TaskActivityBoxGroupDocTable();
		CLRefDataModule.AddRefData(_m_instace);
	}
	
	static void LoadData()
	{		
		byte[] pData = CLRefDataModule.GetFlatBuffersData(dataFile);
		if(pData != null)
		{
			var byteBuffer = new FlatBuffers.ByteBuffer(pData);
			_m_RefData = TaskActivityBoxGroupDocRefData.GetRootAsTaskActivityBoxGroupDocRefData(byteBuffer);			
			int nCount = Count;
			for(int i = 0; i < nCount; i ++)
			{
				var data = TaskActivityBoxGroupDocs(i);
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
