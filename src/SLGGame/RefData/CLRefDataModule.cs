/*
 * Loads static configuration tables that are serialized as FlatBuffers and initializes them,
 * normally on a thread-pool thread. Each table class registers itself with
 * CLRefDataModule.AddRefData. LoadRefData then either copies every TextAsset of one asset bundle
 * into a name-keyed byte dictionary or picks an on-disk fb_data folder. Init queues one pass that
 * calls each registered table's Init, and each table pulls its bytes through GetFlatBuffersData.
 * After that pass a task handed to ALMonoTaskMgr marks the module initialized, drops the cached
 * bytes and runs the caller's callback. CombatGridInfo and its table class show the per-table
 * pattern: FlatBuffers accessors and builders, plus a dictionary of rows keyed by Id.
 */
using FlatBuffers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using UnityEngine;
using GarvaFen;

namespace SLGGame.RefData
{
public class CLRefDataModule
{
    /// <summary>
    /// Registered tables, in the order their Init runs; assetToAbTable entries stay in the list but
    /// the init pass skips them.
    /// </summary>
    static private readonly List<IRefData> _m_refDataMgrList = new List<IRefData>();

    /// <summary>
    /// Set by AddRefData whenever the registered object is an assetToAbTable, so the last one
    /// registered wins.
    /// </summary>
    static private assetToAbTable mAssetToABTable;

    // 配置数据总大小
    static private UInt64 _m_datasize = 0;
    public static assetToAbTable AssetToABTable { get { return mAssetToABTable; } }
    /// <summary>
    /// Empty until the non-bundle branch of LoadRefData sets it; GetFlatBuffersData refuses to read
    /// while it is empty.
    /// </summary>
    static string _m_EditorRefDataPath = string.Empty;
    static bool _m_loaded = false;
    static bool _m_inited = false;
    public static bool Inited { get { return _m_inited; } }
    static ALAssetBundleObj _m_aseetBundleObj;
    /// <summary>
    /// Asset name to raw bytes, filled only in bundle mode and cleared in InitDone, so tables can
    /// read their bytes only before initialization completes.
    /// </summary>
    static readonly Dictionary<string, byte[]> TextAssetDic = new Dictionary<string, byte[]>();
    /// <summary>
    /// Alternate asset names for tables whose asset name differs from the file name by more than
    /// lowercasing; consulted only after both direct lookups fail.
    /// </summary>
    static readonly Dictionary<string, string> exceptionDic = new Dictionary<string, string>();
    /// <summary>
    /// Holds Init's callback across the hop to the worker thread and back; InitDone runs it once
    /// and clears it.
    /// </summary>
    static Action _m_callback = null;

    /// <summary>
    /// Cached delegates, one for the first queue attempt and one for the retry in DoInit.
    /// </summary>
    static WaitCallback doInitThreadFunc1;
    static WaitCallback doInitThreadFunc2;

    public static void AddRefData(IRefData _iRefDataMgr)
    {
        if (_iRefDataMgr is assetToAbTable)
            mAssetToABTable = _iRefDataMgr as assetToAbTable;
        _m_refDataMgrList.Add(_iRefDataMgr);
    }

    public static void LoadRefData(Action _call = null)
    {
        // Set as soon as loading starts, before _call, which may Init at once. In bundle mode the
        // bundle arrives later, and _call marks the point where TextAssetDic is filled.
        _m_loaded = true;
        // 直接从AB中读取
        if (ALSOGlobalSetting.Instance.isRefLoadAB)
        {
            // Cleared first so a repeated LoadRefData call does not throw on Add with existing
            // keys.
            exceptionDic.Clear();
            exceptionDic.Add("CityMap", "cityMap");
            exceptionDic.Add("GrandMapAscription", "grandMapAscription");
            exceptionDic.Add("GrandMapCity", "grandMapCity");
            exceptionDic.Add("GrandMapMonster", "grandMapMonster");
            exceptionDic.Add("GrandMapObject", "grandMapObject");
            exceptionDic.Add("GrandMapResource", "grandMapResource");
            exceptionDic.Add("GrandMapSurface", "grandMapSurface");
            // Asynchronous; on failure or a null bundle the lambda returns early, so _call never
            // runs and TextAssetDic stays empty, although _m_loaded is already true.
            SLGGameResModule.instance.loadAssetBundle(DmConstant.RefdataPath, (_isSuc, _assetObj) =>
            {
                if (!_isSuc || _assetObj == null)
                    return;
                _m_aseetBundleObj = _assetObj;
                // Every TextAsset lands under its asset name, without extension; a second asset
                // with the same name would make Add throw.
                var assets = _m_aseetBundleObj.assetBundle.LoadAllAssets<TextAsset>();
                Debug.LogFormat("配置资源个数: {0}", assets.Length);
                foreach (var asset in assets)
                    TextAssetDic.Add(asset.name, asset.bytes);
                if (_call != null)
                    _call();
            }, null);
        }

        else
        {
            // Tries the Resources location first, then the fallback; if neither exists it only
            // logs, and later reads report each missing file.
            _m_EditorRefDataPath = Path.Combine(Application.dataPath, "Resources/RefData/V2/Output/fb_data");
            if (!Directory.Exists(_m_EditorRefDataPath))
            {
                _m_EditorRefDataPath = Path.Combine(Application.dataPath, "RefData/V2/Output/fb_data");
                if (!Directory.Exists(_m_EditorRefDataPath))
                    Debug.LogError("fb_data目录不存在!");
            }
            if (_call != null)
                _call();
        }
    }

    /// <summary>
    /// _m_inited turns true only when InitDone runs later, not when this method returns.
    /// </summary>
    public static void Init(Action _call = null)
    {
        if (_m_inited)
            return;
        if (_m_loaded)
            DoInit(_call);
        else
            Debug.LogError("配置数据初始化之前必须先加载数据!");
    }

    /// <summary>
    /// Each table's Init has its own try/catch, so one failing table is logged and the rest still
    /// load; the filter-word and tutorial setups follow, each guarded separately.
    /// </summary>
    private static void doInitThreadFunc(System.Object state)
    {
        for (var i = 0; i < _m_refDataMgrList.Count; i ++)
        {
            try
            {
                var mgr = _m_refDataMgrList[i];
                if (mgr is assetToAbTable)
                    continue;

                _m_refDataMgrList[i].Init();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogErrorFormat("初始化静态配置数据{0} 异常 err:{1}",
                    _m_refDataMgrList[i].GetType().Name, e.Message);
            }
        }

        try
        {
            Singleton<FilterWord>.instance.Init();
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("初始化敏感词异常 err:{0}", e.Message);
        }

        try
        {
            Singleton<TutorialMgr>.instance.InitRefData(null);
            Singleton<TutorialMgr>.instance.RefreshLastRecord();
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("初始化教程数据异常 err:{0}", e.Message);
        }

        // Reached even when every step above failed, so InitDone and the stored callback always
        // run once this pass finishes.
        ALMonoTaskMgr.instance.addMonoTask(new RefDataInitDoneTask());
    }

    /// <summary>
    /// Stores the callback before queuing, because the worker may finish at any time. A failed
    /// queue is retried once after a short sleep and a GC; if that fails too, the pass runs
    /// synchronously on the calling thread.
    /// </summary>
    private static void DoInit(Action _call = null)
    {
        _m_callback = _call;

        try
        {
            if (doInitThreadFunc1 == null) doInitThreadFunc1 = new WaitCallback(doInitThreadFunc);
            ThreadPool.QueueUserWorkItem(doInitThreadFunc1, null);
        }
        catch (Exception e)
        {
            Debug.LogErrorFormat("启动配置表初始化线程异常 尝试重试, 错误信息:{0}", e.Message);
            Thread.Sleep(10);
            GC.Collect();
            try
            {
                if (doInitThreadFunc2 == null) doInitThreadFunc2 = new WaitCallback(doInitThreadFunc);
                ThreadPool.QueueUserWorkItem(doInitThreadFunc2, null);
            }
            catch (Exception e2)
            {
                Debug.LogErrorFormat("重试启动配置表初始化线程再次异常, 改为在主线程初始化, 错误信息:{0}", e2.Message);
                doInitThreadFunc(null);
            }
        }
    }

    /// <summary>
    /// Wraps InitDone so it runs when ALMonoTaskMgr calls deal, not on the worker thread that
    /// queued it.
    /// </summary>
    private class RefDataInitDoneTask : _IALBaseMonoTask
    {
        public void deal()
        {
            InitDone();
        }
    }

    /// <summary>
    /// After this, bundle-mode GetFlatBuffersData finds nothing, because the byte cache is cleared;
    /// the callback is nulled after running so it fires only once.
    /// </summary>
    private static void InitDone()
    {
        _m_inited = true;
        TextAssetDic.Clear();

        // 完成回调
        if (_m_callback != null)
        {
            _m_callback();
            _m_callback = null;
        }
    }

    /// <summary>
    /// In bundle mode the name is cut at its first dot: "CombatGridInfo.bytes" is looked up as
    /// "CombatGridInfo", then as "combatgridinfo", then through exceptionDic. Every non-null result
    /// adds its length to the running data size.
    /// </summary>
    public static byte[] GetFlatBuffersData(string _fileName)
    {
        byte[] buffer = null;

        // Editor源数据
        if (!ALSOGlobalSetting.Instance.isRefLoadAB)
        {
            if (string.IsNullOrEmpty(_m_EditorRefDataPath))
            {
                Debug.LogError("Editor环境下refdata的路径是空");
                return buffer;
            }
            var file = Path.Combine(_m_EditorRefDataPath, _fileName);
            if (File.Exists(file))
                buffer = File.ReadAllBytes(file);
            else
                Debug.LogErrorFormat("数据文件 {0} 不存在！", file);
        }
        // AB压缩数据
        else
        {
            var sname = _fileName.Split('.');
            // ToLower lowercases the whole name, so "GrandMapCity" becomes "grandmapcity" and
            // misses a camelCase asset "grandMapCity"; exceptionDic covers those names.
            if(!TextAssetDic.TryGetValue(sname[0], out buffer)&&!TextAssetDic.TryGetValue(sname[0].ToLower(), out buffer))
            {
                string assetName = sname[0];
                if (exceptionDic.TryGetValue(sname[0], out assetName))
                    TextAssetDic.TryGetValue(assetName, out buffer);
            }

            if (buffer == null)
            {
                Debug.LogErrorFormat("数据文件 {0} 不存在！", _fileName);
                return null;
            }
        }
        if (buffer != null)
            _m_datasize += (ulong)buffer.Length;
        return buffer;
    }

    /// <summary>
    /// Sums the bytes returned by every GetFlatBuffersData call, so reading the same file twice
    /// counts it twice.
    /// </summary>
    public static ulong RefDataSize                { get { return _m_datasize; } }

    private CLRefDataModule() { }
}


/// <summary>
/// Read-only view over one FlatBuffers table: Id is field 0 (vtable slot 4) and the XY list is
/// field 1 (slot 6); an absent field reads as 0 or null.
/// </summary>
public struct CombatGridInfo : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static CombatGridInfo GetRootAsCombatGridInfo(ByteBuffer _bb) { return GetRootAsCombatGridInfo(_bb, new CombatGridInfo()); }
  /// <summary>
  /// The buffer's first int at Position is the offset from there to the root table.
  /// </summary>
  public static CombatGridInfo GetRootAsCombatGridInfo(ByteBuffer _bb, CombatGridInfo obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public CombatGridInfo __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  public int Id { get { int o = __p.__offset(4); return o != 0 ? __p.bb.GetInt(o + __p.bb_pos) : (int)0; } }
  /// <summary>
  /// List items are 8-byte structs stored inline, so item j starts at vector start + j * 8; callers
  /// keep j below XyInfoListLength.
  /// </summary>
  public StructXYInfoList? XyInfoList(int j) { int o = __p.__offset(6); return o != 0 ? (StructXYInfoList?)(new StructXYInfoList()).__assign(__p.__vector(o) + j * 8, __p.bb) : null; }
  public int XyInfoListLength { get { int o = __p.__offset(6); return o != 0 ? __p.__vector_len(o) : 0; } }

  /// <summary>
  /// FlatBuffers skips fields equal to their defaults, so id 0 or an empty offset is left out, and
  /// Id reads back as 0.
  /// </summary>
  public static Offset<CombatGridInfo> CreateCombatGridInfo(FlatBufferBuilder builder,
      int id = 0,
      VectorOffset xyInfoListOffset = default(VectorOffset)) {
    builder.StartObject(2);
    CombatGridInfo.AddXyInfoList(builder, xyInfoListOffset);
    CombatGridInfo.AddId(builder, id);
    return CombatGridInfo.EndCombatGridInfo(builder);
  }

  public static void StartCombatGridInfo(FlatBufferBuilder builder) { builder.StartObject(2); }
  public static void AddId(FlatBufferBuilder builder, int id) { builder.AddInt(0, id, 0); }
  public static void AddXyInfoList(FlatBufferBuilder builder, VectorOffset xyInfoListOffset) { builder.AddOffset(1, xyInfoListOffset.Value, 0); }
  /// <summary>
  /// Items are 8 bytes wide with 4-byte alignment; the caller writes the structs in reverse, then
  /// ends the vector.
  /// </summary>
  public static void StartXyInfoListVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(8, numElems, 4); }
  public static Offset<CombatGridInfo> EndCombatGridInfo(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<CombatGridInfo>(o);
  }
  /// <summary>
  /// Sorts the offsets in place by the Id read from the builder's buffer, which __lookup_by_key
  /// needs because it binary-searches.
  /// </summary>
  public static VectorOffset CreateSortedVectorOfCombatGridInfo(FlatBufferBuilder builder, Offset<CombatGridInfo>[] offsets) {
    Array.Sort(offsets, (Offset<CombatGridInfo> o1, Offset<CombatGridInfo> o2) => builder.DataBuffer.GetInt(Table.__offset(4, o1.Value, builder.DataBuffer)).CompareTo(builder.DataBuffer.GetInt(Table.__offset(4, o2.Value, builder.DataBuffer))));
    return builder.CreateVectorOfTables(offsets);
  }

  /// <summary>
  /// Binary search over a vector sorted by ascending Id; the length sits 4 bytes before
  /// vectorLocation. With 5 items, it checks item 2; if that Id is below key, start becomes 3 and
  /// span 2, so item 4 is checked next. Returns null when span reaches 0.
  /// </summary>
  public static CombatGridInfo? __lookup_by_key(int vectorLocation, int key, ByteBuffer bb) {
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
        return new CombatGridInfo().__assign(tableOffset, bb);
      }
    }
    return null;
  }
};

/// <summary>
/// Root table holding one vector of CombatGridInfo tables, stored as 4-byte offsets that must be
/// followed.
/// </summary>
public struct CombatGridInfoRefData : IFlatbufferObject
{
  private Table __p;
  public ByteBuffer ByteBuffer { get { return __p.bb; } }
  public static CombatGridInfoRefData GetRootAsCombatGridInfoRefData(ByteBuffer _bb) { return GetRootAsCombatGridInfoRefData(_bb, new CombatGridInfoRefData()); }
  public static CombatGridInfoRefData GetRootAsCombatGridInfoRefData(ByteBuffer _bb, CombatGridInfoRefData obj) { return (obj.__assign(_bb.GetInt(_bb.Position) + _bb.Position, _bb)); }
  public void __init(int _i, ByteBuffer _bb) { __p.bb_pos = _i; __p.bb = _bb; }
  public CombatGridInfoRefData __assign(int _i, ByteBuffer _bb) { __init(_i, _bb); return this; }

  /// <summary>
  /// Each slot holds a relative offset, so __indirect turns slot j into the table's position.
  /// </summary>
  public CombatGridInfo? CombatGridInfos(int j) { int o = __p.__offset(4); return o != 0 ? (CombatGridInfo?)(new CombatGridInfo()).__assign(__p.__indirect(__p.__vector(o) + j * 4), __p.bb) : null; }
  public int CombatGridInfosLength { get { int o = __p.__offset(4); return o != 0 ? __p.__vector_len(o) : 0; } }
  /// <summary>
  /// Correct only if the vector was built sorted by Id, as CreateSortedVectorOfCombatGridInfo does.
  /// </summary>
  public CombatGridInfo? CombatGridInfosByKey(int key) { int o = __p.__offset(4); return o != 0 ? CombatGridInfo.__lookup_by_key(__p.__vector(o), key, __p.bb) : null; }

  public static Offset<CombatGridInfoRefData> CreateCombatGridInfoRefData(FlatBufferBuilder builder,
      VectorOffset CombatGridInfosOffset = default(VectorOffset)) {
    builder.StartObject(1);
    CombatGridInfoRefData.AddCombatGridInfos(builder, CombatGridInfosOffset);
    return CombatGridInfoRefData.EndCombatGridInfoRefData(builder);
  }

  public static void StartCombatGridInfoRefData(FlatBufferBuilder builder) { builder.StartObject(1); }
  public static void AddCombatGridInfos(FlatBufferBuilder builder, VectorOffset CombatGridInfosOffset) { builder.AddOffset(0, CombatGridInfosOffset.Value, 0); }
  /// <summary>
  /// The builder writes back to front, so adding the offsets in reverse leaves data[0] as item 0.
  /// </summary>
  public static VectorOffset CreateCombatGridInfosVector(FlatBufferBuilder builder, Offset<CombatGridInfo>[] data) { builder.StartVector(4, data.Length, 4); for (int i = data.Length - 1; i >= 0; i--) builder.AddOffset(data[i].Value); return builder.EndVector(); }
  public static void StartCombatGridInfosVector(FlatBufferBuilder builder, int numElems) { builder.StartVector(4, numElems, 4); }
  public static Offset<CombatGridInfoRefData> EndCombatGridInfoRefData(FlatBufferBuilder builder) {
    int o = builder.EndObject();
    return new Offset<CombatGridInfoRefData>(o);
  }
  /// <summary>
  /// Writes the root offset that GetRootAsCombatGridInfoRefData reads back.
  /// </summary>
  public static void FinishCombatGridInfoRefDataBuffer(FlatBufferBuilder builder, Offset<CombatGridInfoRefData> offset) { builder.Finish(offset.Value); }
};


/// <summary>
/// Static cache for one table: the root view, a dictionary of rows by Id, and a fallback row
/// returned on failed lookups.
/// </summary>
public class CombatGridInfoTable : IRefData
{
	private static string dataFile = "CombatGridInfo.bytes";
	private static CombatGridInfoRefData _m_RefData;
	private static CombatGridInfo _m_FakeData;
	private static CombatGridInfoTable _m_instace;

	/// <summary>
	/// Filled once by LoadData; for duplicate Ids the first row is kept.
	/// </summary>
	private static Dictionary<int, CombatGridInfo> _DataDic = new Dictionary<int, CombatGridInfo>();
	private static bool isLoaded = false;
	static public bool IsLoaded				{get{return isLoaded;}}
	/// <summary>
	/// False until a buffer has been loaded, even if the key would exist.
	/// </summary>
	static public bool ContainsKey(int _key)
	{
		if (_m_RefData.ByteBuffer == null)
			return false;
		return _DataDic.ContainsKey(_key);
	}
	/// <summary>
	/// A missing key is logged and answered with the fallback row, not null.
	/// </summary>
	static public CombatGridInfo CombatGridInfosByKey(int _key)
	{
		if (_m_RefData.ByteBuffer != null && _DataDic.ContainsKey(_key))
			return _DataDic[_key];
		Debug.LogErrorFormat(" key = {0} 的数据不存在", _key);
		return FakeData();
	}

	static public int Count
	{
		get
		{
			int n = 0;
			if(_m_RefData.ByteBuffer != null)
			{
				n = _m_RefData.CombatGridInfosLength;
			}
			return n;
		}
	}

	static public CombatGridInfo CombatGridInfos(int _index)
	{
		CombatGridInfo? data;
		if (_m_RefData.ByteBuffer != null && _index < _m_RefData.CombatGridInfosLength) // protect the empty list
		{
			data = _m_RefData.CombatGridInfos(_index);
			if(data.HasValue)
				return data.Value;
		}
		Debug.LogErrorFormat(" 下标 = {0} 的数据不存在", _index);
		return FakeData();
	}

	/// <summary>
	/// The fallback is row 0, cached on first use.
	/// </summary>
	static private CombatGridInfo FakeData()
	{
		if (_m_FakeData.ByteBuffer != null)
			return _m_FakeData;
		CombatGridInfo? info = _m_RefData.CombatGridInfos(0);
		_m_FakeData = info.Value;
		return info.Value;
	}

	/// <summary>
	/// Runs before the first scene loads, so the table is registered before CLRefDataModule's init
	/// pass walks its list.
	/// </summary>
	[RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
	public static void Register()
	{
		_m_instace = new CombatGridInfoTable();
		CLRefDataModule.AddRefData(_m_instace);
	}
	/// <summary>
	/// Runs inside CLRefDataModule's init pass. If no bytes are found, nothing is indexed and
	/// isLoaded stays false.
	/// </summary>
	private static void LoadData()
	{
		var buffer = CLRefDataModule.GetFlatBuffersData(dataFile);
		if (buffer != null)
		{
			var bytebuffer = new ByteBuffer(buffer);
			_m_RefData = CombatGridInfoRefData.GetRootAsCombatGridInfoRefData(bytebuffer);
			var n = Count;
			// Indexes up to Count, so CombatGridInfos(i) never falls back to the placeholder row
			// here.
			for (int i = 0; i < n; ++i)
			{
				var info = CombatGridInfos(i);
				if (_DataDic.ContainsKey(info.Id))
					UnityEngine.Debug.LogFormat("{0} Key重复!", info.Id);
				else
					_DataDic.Add(info.Id, info);
			}

			isLoaded = true;
		}
	}

	/// <summary>
	/// Called once per init pass by CLRefDataModule.
	/// </summary>
	public void Init()
	{
		LoadData();
	}
}
}
