/*
 * Manages asset-bundle loads against one root. A subclass supplies _initVersion, which has to end
 * in _setVersionSet because that is the only place the waiting init delegate runs. It also
 * supplies _createAssetBundleDealer, whose dealer must report through _onDealerDone. Requests from
 * addLoadAssetInfo are merged by asset path into one ALLoadingAssetInfo, queued, and started by
 * _popAndLoad while fewer than the limit are running. A finished bundle is wrapped in an
 * ALAssetBundleObj and registered with the resource manager, so later requests are served at once;
 * a failed load is queued again until the retry limit runs out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// Loads the asset bundles under one root (device folder or resource server): it reads the
    /// root's version set, runs at most a given number of loads at once, retries a failed load a
    /// given number of times, and shares each loaded bundle among its callers.
    /// </summary>
    public abstract class _AALBasicAssetBundleLoadMgr
    {
        /// <summary>
        /// Number of loads allowed to run at once; always at least 1.
        /// </summary>
        private int _m_iMaxLoadingCount;
        /// <summary>
        /// Number of times a failed path goes back on the queue before its delegates are told of
        /// the failure.
        /// </summary>
        private int _m_iMaxRetryCount;
        private string _m_sRootURL;
        private bool _m_bUseCache;
        /// <summary>
        /// Version number from the last valid set; a failed read leaves the previous value.
        /// </summary>
        private long _m_lVersionNum;
        /// <summary>
        /// The same entries twice, by path for lookup and in set order for listing; both are
        /// rebuilt together.
        /// </summary>
        private Dictionary<string, ALAssetBundleVersionInfo> _m_dVersionInfoDic;
        private List<ALAssetBundleVersionInfo> _m_lVersionInfoList;
        /// <summary>
        /// Waiting delegate for the version read; it is cleared before it runs, so it fires once.
        /// </summary>
        private Action _m_dVersionInitDelegate;
        private ALAssetBundleResourceMgr _m_rmResourceMgr;
        /// <summary>
        /// Paths that are waiting or loading, so a second request for a path joins the first
        /// instead of loading it again.
        /// </summary>
        private Dictionary<string, ALLoadingAssetInfo> _m_dLoadingInfoDic;
        /// <summary>
        /// Paths not yet started; the front one starts first.
        /// </summary>
        private LinkedList<ALLoadingAssetInfo> _m_lWaitingInfoList;
        /// <summary>
        /// Loads started but not yet reported through _onDealerDone.
        /// </summary>
        private int _m_iLoadingCount;

        protected _AALBasicAssetBundleLoadMgr(int _maxLoadingCount, int _maxRetryCount, string _downloadURL, bool _useCache)
        {
            // Math.Max keeps the limit at 1 or more; with 0, _popAndLoad would never start
            // anything.
            _m_iMaxLoadingCount = Math.Max(1, _maxLoadingCount);
            _m_iMaxRetryCount = _maxRetryCount;
            _m_sRootURL = _downloadURL;
            _m_bUseCache = _useCache;
            _m_lVersionNum = 0;
            _m_dVersionInfoDic = new Dictionary<string, ALAssetBundleVersionInfo>();
            _m_lVersionInfoList = new List<ALAssetBundleVersionInfo>();
            _m_dVersionInitDelegate = null;
            _m_rmResourceMgr = new ALAssetBundleResourceMgr();
            _m_dLoadingInfoDic = new Dictionary<string, ALLoadingAssetInfo>();
            _m_lWaitingInfoList = new LinkedList<ALLoadingAssetInfo>();
            _m_iLoadingCount = 0;
        }

        public string rootURL { get { return _m_sRootURL; } }
        public long versionNum { get { return _m_lVersionNum; } }
        public ALAssetBundleResourceMgr resourceMgr { get { return _m_rmResourceMgr; } }

        /// <summary>
        /// Reads the root's version set; _delegate runs when it is read (or could not be).
        /// </summary>
        public void initVersionSet(Action _delegate)
        {
            // A second call before the first read ends replaces the waiting delegate, so only the
            // latest one runs.
            _m_dVersionInitDelegate = _delegate;
            _initVersion();
        }

        internal void _setVersionSet(ALSOAssetBundleVersionSet _versionSet)
        {
            // The old set is dropped even when the new one is invalid, which leaves no version
            // info at all.
            _m_dVersionInfoDic.Clear();
            _m_lVersionInfoList.Clear();
            if (null != _versionSet && null != _versionSet.versionInfoList)
            {
                _m_lVersionNum = _versionSet.versionNum;
                for (int i = 0; i < _versionSet.versionInfoList.Count; i++)
                {
                    ALAssetBundleVersionInfo info = _versionSet.versionInfoList[i];
                    // Entries with no path cannot be looked up and are skipped. A later entry with
                    // the same path replaces the earlier one in the dictionary, but both stay in
                    // the list.
                    if (null == info || string.IsNullOrEmpty(info.assetPath))
                        continue;
                    _m_dVersionInfoDic[info.assetPath] = info;
                    _m_lVersionInfoList.Add(info);
                }
            }
            else
            {
                Debug.LogError("init version set fail: " + _m_sRootURL);
            }

            // The delegate is taken and cleared before the call, so a delegate that calls
            // initVersionSet again keeps its new delegate.
            Action initDelegate = _m_dVersionInitDelegate;
            _m_dVersionInitDelegate = null;
            if (null != initDelegate)
                initDelegate();
        }

        public List<ALAssetBundleVersionInfo> getAllVersionInfo()
        {
            // A copy, so callers can change the list without touching the manager's own; the
            // entries themselves are shared.
            return new List<ALAssetBundleVersionInfo>(_m_lVersionInfoList);
        }

        public ALAssetBundleVersionInfo getVersionInfo(string _assetPath)
        {
            ALAssetBundleVersionInfo info;
            _m_dVersionInfoDic.TryGetValue(_assetPath, out info);
            return info;
        }

        public string getAssetRealURL(string _assetPath)
        {
            // For http and https roots, trailing slashes are trimmed and exactly one is added, so
            // a root with or without a final slash gives the same URL.
            if (_m_sRootURL.StartsWith("http://") || _m_sRootURL.StartsWith("https://"))
                return _m_sRootURL.TrimEnd('/') + "/" + _assetPath;

            // Path.Combine uses the platform separator and returns _assetPath alone if that path
            // is rooted.
            return Path.Combine(_m_sRootURL, _assetPath);
        }

        /// <summary>
        /// Loads the bundle at _assetPath, or hands the loaded one: each delegate called with a
        /// bundle holds one reference to it and must discard it.
        /// </summary>
        public void addLoadAssetInfo(string _assetPath, bool _isTop, bool _needDelegate, _assetDownloadedDelegate _delegate, _assetDownloadedDelegate _lateDelegate)
        {
            // A bundle already loaded that still has its AssetBundle is handed out at once, with
            // no queueing.
            ALAssetBundleObj loadedObj = _m_rmResourceMgr.getLoadedAssetBundle(_assetPath);
            if (null != loadedObj && null != loadedObj.assetBundle)
            {
                // Without _needDelegate a loaded bundle needs nothing, and its reference count is
                // left unchanged.
                if (!_needDelegate)
                    return;
                if (null != _delegate)
                {
                    // A null delegate takes no reference, so the count rises only for delegates
                    // that are actually called.
                    loadedObj.addRef();
                    _delegate(true, loadedObj);
                }
                if (null != _lateDelegate)
                {
                    loadedObj.addRef();
                    _lateDelegate(true, loadedObj);
                }
                return;
            }

            ALLoadingAssetInfo loadingInfo;
            // A path already waiting or loading only gains delegates; its place in the queue
            // stays, and _isTop on this call is ignored.
            if (!_m_dLoadingInfoDic.TryGetValue(_assetPath, out loadingInfo))
            {
                loadingInfo = new ALLoadingAssetInfo(_assetPath);
                _m_dLoadingInfoDic.Add(_assetPath, loadingInfo);
                // _isTop puts a new path at the front, ahead of earlier requests; retries always
                // go to the back.
                if (_isTop)
                    _m_lWaitingInfoList.AddFirst(loadingInfo);
                else
                    _m_lWaitingInfoList.AddLast(loadingInfo);
            }
            // Without _needDelegate the path is still loaded and registered, with nobody called
            // back.
            if (_needDelegate)
                loadingInfo.addDelegate(_delegate, _lateDelegate);

            // Starts the load now if a slot is free; otherwise it waits until a load finishes or
            // _monitor runs.
            _popAndLoad();
        }

        /// <summary>
        /// Starts the waiting loads each frame from now on (loads also start when added).
        /// </summary>
        public void startMonitor()
        {
            // Each call starts its own chain, because _monitor schedules itself again every frame.
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(_monitor));
        }

        private void _monitor()
        {
            _popAndLoad();
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(_monitor));
        }

        private void _popAndLoad()
        {
            // Starts loads from the front of the queue until the running count reaches the limit;
            // for example, with a limit of 3, one running and five waiting, two start.
            while (_m_iLoadingCount < _m_iMaxLoadingCount && _m_lWaitingInfoList.Count > 0)
            {
                ALLoadingAssetInfo loadingInfo = _m_lWaitingInfoList.First.Value;
                _m_lWaitingInfoList.RemoveFirst();
                // Counted before startLoad, so a dealer that finishes at once and calls
                // _onDealerDone inside startLoad still leaves the count right.
                _m_iLoadingCount++;
                _createAssetBundleDealer(loadingInfo).startLoad();
            }
        }

        internal void _onDealerDone(_AALBaseAssetBundleDealer _dealer, AssetBundle _assetBundle)
        {
            // Every finished load frees its slot first, whether it succeeded or not.
            _m_iLoadingCount--;
            ALLoadingAssetInfo loadingInfo = _dealer.loadingInfo;

            if (null == _assetBundle)
            {
                // Each failure adds one to retryCount until it reaches the limit. A retry goes to
                // the back of the queue, behind paths already waiting.
                if (loadingInfo.retryCount < _m_iMaxRetryCount)
                {
                    loadingInfo.retryCount++;
                    _m_lWaitingInfoList.AddLast(loadingInfo);
                }
                else
                {
                    Debug.LogError("load asset bundle fail: " + getAssetRealURL(loadingInfo.assetPath));
                    // The path is removed before the fail delegates run, so a delegate that asks
                    // again starts a fresh load.
                    _m_dLoadingInfoDic.Remove(loadingInfo.assetPath);
                    loadingInfo.callFailDelegate();
                }
                _popAndLoad();
                return;
            }

            // The path leaves the loading table and the bundle is registered before the success
            // delegates run, so a request made from inside one of them gets the loaded bundle at
            // once.
            _m_dLoadingInfoDic.Remove(loadingInfo.assetPath);
            ALAssetBundleObj assetObj = new ALAssetBundleObj(loadingInfo.assetPath, _assetBundle, _m_rmResourceMgr.removeLoadedAssetBundle);
            _m_rmResourceMgr.addLoadedAssetBundle(assetObj);
            loadingInfo.callSucDelegate(assetObj);

            _popAndLoad();
        }

        /// <summary>
        /// Should end in _setVersionSet, passing null on failure; that logs the error and empties
        /// the set, but the waiting delegate still runs.
        /// </summary>
        protected abstract void _initVersion();
        /// <summary>
        /// startLoad is called once on the returned dealer. The dealer must call _onDealerDone
        /// exactly once, or its slot is never freed and the count goes wrong.
        /// </summary>
        protected abstract _AALBaseAssetBundleDealer _createAssetBundleDealer(ALLoadingAssetInfo _loadingInfo);
    }
}
