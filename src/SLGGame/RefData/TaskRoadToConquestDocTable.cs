/*
 * Loads TaskRoadToConquestDoc.bytes through CLRefDataModule and serves its rows by index or by Id
 * from static state. Register runs before the first scene loads and hands an instance to
 * CLRefDataModule, whose call to Init triggers LoadData. Until loading succeeds, every accessor
 * treats the table as empty. A missing row is logged as an error and answered with row 0 instead
 * of a null.
 */
using FlatBuffers;
using System.Collections.Generic;
using UnityEngine;
namespace SLGGame.RefData{

public class TaskRoadToConquestDocTable : IRefData {

    static  string dataFile = "TaskRoadToConquestDoc.bytes";
    static  TaskRoadToConquestDocRefData _m_RefData;
    static  TaskRoadToConquestDoc _m_FakeData;

    /// <summary>
    /// Id-to-row cache filled by LoadData; when ids repeat, the first row kept wins.
    /// </summary>
    static Dictionary<int, TaskRoadToConquestDoc> _DataDic = new Dictionary<int, TaskRoadToConquestDoc>();
    static  bool isLoaded = false;
    static  TaskRoadToConquestDocTable _m_instace;
    public static bool IsLoaded {
        get { return isLoaded; }
    }
    public static  bool ContainsKey(int _key) {
        // A default struct has a null ByteBuffer, which is how the code detects that nothing is
        // loaded.
        if (_m_RefData.ByteBuffer == null) return false;
        return _DataDic.ContainsKey(_key);
    }
    public static  TaskRoadToConquestDoc TaskRoadToConquestDocsByKey(int _key) {
        if (_m_RefData.ByteBuffer != null) { if (_DataDic.ContainsKey(_key)) { return _DataDic[_key]; } }
        Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
        return FakeData();
    }

    public static  int Count {
        get {
            int count = 0;
            if (_m_RefData.ByteBuffer != null)
            {
                count = _m_RefData.TaskRoadToConquestDocsLength;
            }
            return count;
        }
    }

    public static  TaskRoadToConquestDoc TaskRoadToConquestDocs(int _index) {
        if (_m_RefData.ByteBuffer != null) { if (_index < _m_RefData.TaskRoadToConquestDocsLength && _m_RefData.TaskRoadToConquestDocs(_index).HasValue)
        { return _m_RefData.TaskRoadToConquestDocs(_index).Value; } }
        Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
        return FakeData();
    }

    /// <summary>
    /// Row 0 is read once and cached in _m_FakeData; later calls return the cached copy.
    /// </summary>
    static  TaskRoadToConquestDoc FakeData() {
        if (_m_FakeData.ByteBuffer == null)
        {
            TaskRoadToConquestDoc? t = _m_RefData.TaskRoadToConquestDocs(0);
            _m_FakeData = t.Value;
			return t.Value;
        }
        return _m_FakeData;
    }
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    public static  void Register()
    {
        _m_instace = new TaskRoadToConquestDocTable();
        CLRefDataModule.AddRefData(_m_instace);
    }

    static void LoadData() {
        byte[] bytes = CLRefDataModule.GetFlatBuffersData(dataFile);
        // With no bytes, isLoaded stays false and the table keeps reporting a count of 0.
        if (bytes == null) return;
        ByteBuffer _buf = new FlatBuffers.ByteBuffer(bytes);
        _m_RefData = TaskRoadToConquestDocRefData.GetRootAsTaskRoadToConquestDocRefData(_buf);
        int Count = TaskRoadToConquestDocTable.Count;
        for(int i = 0; i < Count; ++i)
        {
            // Goes through the public indexer, so each index below Count returns the real row and
            // not the fallback.
            TaskRoadToConquestDoc data = TaskRoadToConquestDocTable.TaskRoadToConquestDocs(i);
            if (_DataDic.ContainsKey(data.Id))
            {
                Debug.LogFormat("{0} Key重复!", data.Id);
                continue;
            }
            _DataDic.Add(data.Id, data);
        }
        isLoaded = true;
    }

    public void Init() {
        LoadData();
    }
}
}
