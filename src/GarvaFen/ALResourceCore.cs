/*
 * Resolves, downloads and loads asset bundles from three sources: a local patch folder, the
 * bundled StreamingAssets copy and a remote server. Construction prepares the local loader and
 * optional patch info. init counts their readiness steps. initRemoteResLoadMgr sets up the remote
 * version list that updateAllRes compares against to build the download list and prune stale patch
 * entries. After an update finishes, the manifest is reloaded so that every later load first pulls
 * in its dependencies, then prefers a patch file on disk and falls back to the local copy. The
 * external UI bundle list collected during updateAllRes is what LoadExternalUIAssetbundle later
 * loads.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using SevenZip;

namespace GarvaFen{
	/// <summary>
	/// Holds the three loaders and routes each request. The patch info and download manager exist
	/// only when patching was requested at construction, so most methods branch on _m_piPatchInfo
	/// being null.
	/// </summary>
	public class ALResourceCore{
		/// <summary>
		/// Null until initRemoteResLoadMgr runs; updateAllRes refuses to compare versions without
		/// it and remoteVersionNum reports 0.
		/// </summary>
		private _AALBasicAssetBundleLoadMgr _m_lmRemoteResLoadMgr;
        /// <summary>
        /// Created only when the constructor gets _needPatch true. It owns the patch version
        /// dictionary and the loader that maps patch asset paths to files on disk.
        /// </summary>
        private ALLocalPatchInfo _m_piPatchInfo;
        /// <summary>
        /// Reads from StreamingAssets under the patch folder name; it is the fallback source
        /// whenever no usable patch file exists.
        /// </summary>
        private ALLocalAssetBundleLoadMgr _m_lmLocalResLoadMgr;

        /// <summary>
        /// Recreated on each init call and shared with the patch thread, which adds its finishing
        /// step to it.
        /// </summary>
        private ALStepCounter _m_scInitStepCounter;
        /// <summary>
        /// Created in init only when patch info exists, so the download methods and _updateFunc
        /// depend on init having run with patching on.
        /// </summary>
        private UnityDownloadFileMgr _m_dmWWWDownloadMgr = null;

        /// <summary>
        /// Set by _loadAssetBundleManifest; while it is null, _loadDependencies treats every asset
        /// as having no dependencies.
        /// </summary>
        private AssetBundleManifest _m_abManifest;
        /// <summary>
        /// The bundle the manifest was read from. It is discarded before each reload so that the
        /// previous copy does not stay loaded.
        /// </summary>
        private ALAssetBundleObj _m_alAssetBundleObj;

        /// <summary>
        /// Raised after DownloadErrorProcess has logged the error, with the same URL and error type
        /// the download manager reported.
        /// </summary>
        public event DownloadErrorHandler OnDownloadError;
        /// <summary>
        /// Subscribed to the download manager's error event in init. It logs a message per error
        /// type and then forwards the error to OnDownloadError listeners.
        /// </summary>
        private void DownloadErrorProcess(string _url, DownloadErrorType _errorType)
        {
            switch (_errorType)
            {
                case DownloadErrorType.unknow: break;
                case DownloadErrorType.disconnect: Debug.Log("网络连接断开"); break; 
                case DownloadErrorType.reachability_change: Debug.Log("网络连接方式变化了, 停止下载"); break;
                case DownloadErrorType.decompress_error: Debug.LogFormat("{0} 解压时发生错误", _url); break;
                case DownloadErrorType.pathInfo_init_error: Debug.Log("读取补丁信息时发生错误"); break;
            }
            if (OnDownloadError != null)
            {
                OnDownloadError(_url, _errorType);
            }
        }

        #region 加载外部UI
        /// <summary>
        /// Stored by LoadExternalUIAssetbundle and cleared after its first invocation, so one load
        /// request calls it at most once from the counter path.
        /// </summary>
        System.Action mLoadExternalUIAssetbundleCallback;
        /// <summary>
        /// 外部UIassetbunlde名字
        /// </summary>
        List<string> mExternalUIAssetbundleList = new List<string>();
        /// <summary>
        /// 缓存路径 带后缀名
        /// </summary>
        Dictionary<string, string> _m_assetPathDic = new Dictionary<string, string>();
        /// <summary>
        /// Reused across calls: LoadExternalUIAssetbundle resets it, sets the bundle count as the
        /// total and registers the completion handler.
        /// </summary>
        ALStepCounter mLoadExternalUIABCounter = new ALStepCounter();
        #endregion

        /// <summary>
        /// Sets up only the local loader and, when asked, the patch info. The remote loader, step
        /// counter and download manager wait for later calls, which is why init must run before
        /// updates or downloads.
        /// </summary>
        public ALResourceCore(string _localPatchFolerPath, bool _needPatch){
			_m_lmRemoteResLoadMgr = null;

			if(_needPatch){
				_m_piPatchInfo = new ALLocalPatchInfo(_localPatchFolerPath);
			}

			//本地从StreamingAssetPath中获取资源, 此处设置初始最大加载个数为20, 最大重试次数为3次
			_m_lmLocalResLoadMgr = new ALLocalAssetBundleLoadMgr(20, 3, Application.streamingAssetsPath + "/" + _localPatchFolerPath, false);

			_m_scInitStepCounter = null;
            _m_dmWWWDownloadMgr = null;
		}
		/// <summary>
		/// Returns 0 when the remote loader has not been initialised, so a 0 here does not tell a
		/// missing version apart from an unset loader.
		/// </summary>
		public long remoteVersionNum{
			get{
				return null != _m_lmRemoteResLoadMgr ? _m_lmRemoteResLoadMgr.versionNum : 0;
			}
		}

		public ALLocalPatchInfo _patchInfo{
			get{
				return _m_piPatchInfo;
			}
		}

		/// <summary>
		/// With patch info, the counter expects 2 steps: one from the patch thread and one from the
		/// local version set. For example, with _initLocalResVersionSet false the local step is
		/// added immediately, and _delegate fires once the patch thread adds its step.
		/// </summary>
		public void init(Action _delegate, bool _initLocalResVersionSet){
			//初始化步步骤计数器
			_m_scInitStepCounter = new ALStepCounter ();
			//注册步骤完成委托
			_m_scInitStepCounter.regAllDoneDelegate (_delegate);

			//根据需要增加等待步骤, 补丁信息一个步骤
			if(null != _m_piPatchInfo){
				// Steps are counted before any work starts, so a step finishing early cannot
				// complete the counter too soon.
				_m_scInitStepCounter.chgTotalStepCount (1);
			}
			//本地资源初始化一个步骤
			if(null != _m_lmLocalResLoadMgr){
				_m_scInitStepCounter.chgTotalStepCount (1);
			}

			//异步初始化补丁信息
			if(null != _m_piPatchInfo){
				try{
					// Patch info is read on a worker thread so that parsing it does not block the
					// caller.
					Thread t = new Thread (new ThreadStart (_initLocalPatchThread));
					t.Start ();
				}catch(Exception e){
					Debug.LogErrorFormat ("初始化补丁信息报错:{0} ", e.Message);
				}
                // Subscribing here routes every download failure through DownloadErrorProcess
                // before it reaches OnDownloadError listeners.
                _m_dmWWWDownloadMgr = new UnityDownloadFileMgr(999);
                _m_dmWWWDownloadMgr.OnDownloadError += DownloadErrorProcess;
            }

			//初始化本地资源列表是主线程调用的
			if (_initLocalResVersionSet) {
				// Passes addDoneStepCount as the completion callback, so the local step counts
				// only once the version set is ready.
				_m_lmLocalResLoadMgr.initVersionSet (_m_scInitStepCounter.addDoneStepCount);
			} else {
				// With no version set to build, the local step is marked done at once so the
				// counter can still reach its total.
				_m_scInitStepCounter.addDoneStepCount ();
			}

			//启动资源加载管理器
			_m_lmLocalResLoadMgr.startMonitor ();
		}

        #region updateAllRes
        /// <summary>
        /// 加载 AssetBundleManifest
        /// </summary>
        /// <param name="_callback"></param>
        void _loadAssetBundleManifest(Action<bool> _callback)
        {
            // Always loaded under this fixed bundle name, which then goes through the same
            // dependency step and patch/local source choice as any other asset.
            string alManifestAssetPath = "android_manifest";

            // Drops the previously loaded manifest bundle before replacing it.
            if (_m_alAssetBundleObj != null)
            {
                _m_alAssetBundleObj.discard();
            }

            // loadAssetDirect first asks _loadDependencies, which returns at once while
            // _m_abManifest is still null. On a reload it uses the previous manifest.
            loadAssetDirect(alManifestAssetPath, (suc, alABObj) =>
            {
                if (!suc || alABObj == null)
                {
                    if (_callback != null)
                    {
                        _callback(false);
                    }
                    return;
                }

                _m_alAssetBundleObj = alABObj;
                // The callback reports success only when the bundle loaded; a failed load keeps
                // the old _m_abManifest.
                _m_abManifest = _m_alAssetBundleObj.load("AssetBundleManifest") as AssetBundleManifest;

                if (_callback != null)
                {
                    _callback(true);
                }
                return;
            }, null);
        }
        #endregion

        /// <summary>
        /// Calling it again replaces the existing remote loader and only logs a warning. _delegate
        /// is handed to the new loader's version-set initialisation.
        /// </summary>
        public void initRemoteResLoadMgr(string _remoteURL, int _maxLoadingCount, int _maxRetryCount, bool _useCache, Action _delegate){
			if(null != _m_lmRemoteResLoadMgr){
				Debug.LogWarningFormat ("try to init remote res load mgr: " + _remoteURL + " while the remote res load already init by: " + _m_lmRemoteResLoadMgr.rootURL);
			}

			// The final argument is always false here, so _useCache is not passed on.
			_m_lmRemoteResLoadMgr = new ALRemoteAssetBundleLoadMgr (_maxLoadingCount, _maxRetryCount, _remoteURL, false);
			_m_lmRemoteResLoadMgr.initVersionSet (_delegate);
		}

		//异步初始化补丁信息
		protected void _initLocalPatchThread(){
			// Runs on the worker thread started in init.
			try{
				_m_piPatchInfo.init ();
			}catch(Exception e){
				Debug.LogError ("_initLocalPatchThread" + e.Message);
			}finally{
				// Added in finally so the init counter still reaches its total when the patch info
				// fails to load. Without it the init delegate would never fire.
				ALStepCounterAddStepMonoTask.addStep (_m_scInitStepCounter);
			}
		}

		#region updateAllRes

		/// <summary>
		/// A working copy of the patch version dictionary. updateAllRes removes every entry the
		/// remote list mentions, so what is left afterwards is the patch assets that the server no
		/// longer lists, and DeleteOldAssetBunld removes them.
		/// </summary>
		Dictionary<string, ALAssetBundleVersionInfo> _m_allPatchAssetInfo;
        /// <summary>
        /// Patch entries made redundant because the local copy already matches the remote hash.
        /// </summary>
        List<ALAssetBundleVersionInfo> _m_removePatchAssetList;

        /// <summary>
        /// 对比远端版本信息, 更新全部补丁资源
        /// </summary>
        /// <param name="_processDelegate"></param>
        /// <param name="_doneDelegate"></param>
        /// <param name="_askDelegate"></param>
        public void updateAllRes(Action<long, long, long, bool> _processDelegate, Action _doneDelegate, Action<ulong , Action> _askDelegate)
        {
            #region SDK
            // Progress events are reported at numbered points through the update: 2 and 3 on the
            // early exits, 4 after comparison, 5 when downloads start, 6 and 7 on completion.
            LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_1, string.Empty, true, false);
            #endregion

            // Without patch info there is nowhere to store updates, so the update is skipped and
            // reported as done.
            if (_m_piPatchInfo == null)
            {
                #region SDK 跳过
                LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_2, string.Empty, true, false);
                #endregion

                if (_doneDelegate != null)
                {
                    _doneDelegate();
                }
                return;
            }

            // Without a remote version list nothing can be compared, so the update is reported
            // done after logging an error.
            if (_m_lmRemoteResLoadMgr == null)
            {
                #region SDK 跳过
                LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_3, string.Empty, true, false);
                #endregion

                Debug.LogError("Can not Update All Res With RemoteResMgr is Null!");
                if (_doneDelegate != null)
                {
                    _doneDelegate();
                }
                return;
            }

            // Runs after all downloads finish or when nothing needs downloading. It deletes the
            // _download staging folder on a thread and reloads the manifest so that dependency
            // lookups use the updated bundles. _doneDelegate is called even when the manifest load
            // fails.
            Action _innerDoneDelegate = delegate () {
                #region  [SDK]
                LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_6, string.Empty, true, false);
                #endregion
                #region 删除_Downlaod 目录
                try
                {
                    Thread t = new Thread(new ThreadStart(DeleteDownloadFileThreadFunc));
                    t.Start();
                }
                catch (Exception e)
                {

                }
                #endregion

                _loadAssetBundleManifest((isSuccess) =>
                {
                    if (!isSuccess)
                    {
                        Debug.LogError("load assetbundle manifest failed when updateAllRes");
                    }

                    if (_doneDelegate != null)
                    {
                        #region [SDK]
                        LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_7, string.Empty, true, false);
                        #endregion
                        _doneDelegate();
                    }

                });

            };
            // Rebuilt on each update from the remote list, which is what LoadExternalUIAssetbundle
            // later loads.
            mExternalUIAssetbundleList.Clear();


            List<ALAssetBundleVersionInfo> umList = _m_lmRemoteResLoadMgr.getAllVersionInfo();
            // A clone is used so that removing entries while matching does not alter the patch
            // info's own dictionary.
            _m_allPatchAssetInfo = _m_piPatchInfo.cloneVersionDic();
            _m_removePatchAssetList = new List<ALAssetBundleVersionInfo>();
            List<ALAssetBundleVersionInfo> updatePatchAssetList = new List<ALAssetBundleVersionInfo>();
            UInt64 totalSize = 0;
            // Decision per remote asset, comparing hashes. If patch equals remote and local equals
            // remote, the patch entry is dropped. If patch equals remote and its file exists, it
            // is kept. If local equals remote, any patch entry is dropped. In every other case the
            // asset is downloaded.
            for (int i = 0; i < umList.Count; i++)
            {
                ALAssetBundleVersionInfo remoteVersionInfo = umList[i];
                if (remoteVersionInfo == null)
                {
                    continue;
                }
                // Any asset whose path contains external/ui/ is recorded for
                // LoadExternalUIAssetbundle, whatever its update status.
                if (remoteVersionInfo.assetPath.Contains("external/ui/") == true)
                {
                    mExternalUIAssetbundleList.Add(remoteVersionInfo.assetPath);
                }

                // id: 资源名(带后缀) 

                //补丁存在资源信息
                ALAssetBundleVersionInfo curPatchVersionInfo = null;
                if (_m_allPatchAssetInfo.ContainsKey(remoteVersionInfo.assetPath))
                {
                    curPatchVersionInfo = _m_allPatchAssetInfo[remoteVersionInfo.assetPath];
                    // Removing matched keys leaves only the patch assets missing from the remote
                    // list.
                    _m_allPatchAssetInfo.Remove(remoteVersionInfo.assetPath);
                }

                //本地资源信息
                ALAssetBundleVersionInfo loactalVersionInfo = _m_lmLocalResLoadMgr.getVersionInfo(remoteVersionInfo.assetPath);
                // A patch entry whose hash matches the remote one is still current, but it may be
                // redundant or its file may be gone.
                if (curPatchVersionInfo != null 
                    && curPatchVersionInfo.hashTag == remoteVersionInfo.hashTag)
                {
                    // 补丁资源还生效(对比的是外部资源服务器是否变化), 如果跟本地资源一致, 则移除该资源
                    if (loactalVersionInfo != null
                        && loactalVersionInfo.hashTag == remoteVersionInfo.hashTag)
                    {
                        _m_removePatchAssetList.Add(curPatchVersionInfo);
                        continue;
                    }

                    // A matching patch record whose file is missing falls through to re-download.
                    string curPatchVersionInfoPath = _m_piPatchInfo.assetBundleLoadMgr.getAssetRealURL(curPatchVersionInfo.assetPath);
                    if (File.Exists(curPatchVersionInfoPath))
                    {
                        // 补丁资源还生效, 避免重复下载
                        continue;
                    }
                }
                else if (loactalVersionInfo != null
                    && loactalVersionInfo.hashTag == remoteVersionInfo.hashTag)
                {
                    // The patch entry is outdated while the local copy matches remote, so the
                    // patch entry is scheduled for removal and the local copy is used.
                    if (curPatchVersionInfo != null)
                    {
                        _m_removePatchAssetList.Add(curPatchVersionInfo);
                    }
                    continue;
                }
                
                //通过Settings的开关判断是否需要后台下载
                if(ALSOGlobalSetting.Instance.isBackgroundDownload && SLGGame.CharacterMgr.instance.IsNewBird && remoteVersionInfo.assetPath.Contains("external")){
                    SLGGame.BackgroundDownloadMgr.Instance.AddPath(remoteVersionInfo);
                }else{
                    //该资源需要更新
                    updatePatchAssetList.Add(remoteVersionInfo);
                    // The total is in the remote fileSize units and is what _askDelegate receives
                    // for user confirmation.
                    totalSize += (ulong)remoteVersionInfo.fileSize;

                }
                
            }

            #region BgDownload
            // Background downloading starts whenever the setting is on, even if nothing was queued
            // this pass.
            if(ALSOGlobalSetting.Instance.isBackgroundDownload){
                SLGGame.BackgroundDownloadMgr.Instance.StartDownload();
            }          
            #endregion
            #region SDK
            LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_4, string.Empty, true, false);
            #endregion

            
            // Patch pruning runs before any download or confirmation, so declining the prompt
            // still removes stale entries.
            DeleteOldAssetBunld();
            // A null _askDelegate means no confirmation: downloads start at once. Otherwise they
            // start only when the asker invokes the continuation it is given.
            if(_askDelegate == null){
                _updateFunc(updatePatchAssetList, _processDelegate, _innerDoneDelegate);
            }else {
                _askDelegate(totalSize, () =>
                {
                    //确认执行更新
                    _updateFunc(updatePatchAssetList, _processDelegate, _innerDoneDelegate);
                });
            }
           
		}

        #region 临时方案
        /// <summary>
        /// Removes the _download staging folder and everything in it. It runs on a worker thread
        /// started from the update's done delegate, and errors are only logged.
        /// </summary>
        void DeleteDownloadFileThreadFunc()
        {
            try
            {
                string path = getDownloadPath();
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }

            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("删除_download目录异常 error:{0}", e.Message);
            }
        }
        #endregion
        /// <summary>
        /// 删除改变的资源信息
        /// </summary>
        void DeleteOldAssetBunld()
        {
            // The patch info is saved only when at least one entry was removed, which avoids
            // rewriting it when nothing changed.
            bool needSave = false;
            try
            {
               
                //只剩下已经删除的资源列表, 删除
                if (_m_allPatchAssetInfo != null)
                {
                    // Entries left here were not matched by any remote asset.
                    foreach (ALAssetBundleVersionInfo versionInfo in _m_allPatchAssetInfo.Values)
                    {
                        needSave = true;
                        _m_piPatchInfo.removePatchAsset(versionInfo.assetPath);
                    }
                }
                if (_m_removePatchAssetList != null)
                {
                    for (int i = 0; i < _m_removePatchAssetList.Count; i++)
                    {
                        ALAssetBundleVersionInfo versionInfo = _m_removePatchAssetList[i];
                        needSave = true;
                        _m_piPatchInfo.removePatchAsset(versionInfo.assetPath);
                    }
                }
                if (needSave)
                {
                    //发生删除操作 才重写一遍本地version.xml

                    _m_piPatchInfo.savePatchInfo();
                }

            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("DeleteOldAssetBunld 异常: err:{0} 重试..", e.Message);
            }

        }
        /// <summary>
        /// 下载 目录 _download
        /// </summary>
        /// <returns></returns>
        string getDownloadPath()
        {
            // Downloads are staged under the patch folder in _download, keeping their relative
            // asset paths; the folder is deleted after the update finishes.
            string path = System.IO.Path.Combine(_m_piPatchInfo.patchLocalFullPath, "_download");
            return path;
        }
        /// <summary>
        /// Queues one download per non-null entry and registers a monitor task that reports
        /// progress through _processDelegate and calls _doneDelegate. An empty or null list calls
        /// _doneDelegate directly.
        /// </summary>
        void _updateFunc(List<ALAssetBundleVersionInfo> _updatePatchAssetList, Action<long, long, long, bool> _processDelegate, Action _doneDelegate)
        {
            // The download manager is used below without a null check; it exists only when init
            // ran with patch info.
            if (_updatePatchAssetList != null && _updatePatchAssetList.Count > 0)
            {
                #region  [SDK]

                LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_5, string.Empty, true, false);
                #endregion
                // Progress is reset once per batch, before any download is queued.
                SLGGame.GameRemoveResUpdateProgress.ResetProgress();
                for (int i = 0; i < _updatePatchAssetList.Count; ++i)
                {
                    ALAssetBundleVersionInfo curVersionInfo = _updatePatchAssetList[i];
                    if (curVersionInfo == null)
                    {
                        continue;
                    }

                    #region 远端URL

                    // Each download gets its own delegate bound to this core, the download manager
                    // and that asset's version info.
                    SlgResourcePatchUpdateDelegate resourcePatchUpdateDelegate = new SlgResourcePatchUpdateDelegate(this, _m_dmWWWDownloadMgr, curVersionInfo);
                    string requestURI = Path.Combine(_m_lmRemoteResLoadMgr.rootURL, curVersionInfo.assetPath);

                    string localPath = this.getDownloadPath();
                    //下载中间目录
                    localPath = Path.Combine(localPath, curVersionInfo.assetPath);
                    // The file lands in _download/<assetPath>, and the expected fileSize is passed
                    // along.
                    _m_dmWWWDownloadMgr.download(requestURI, localPath, curVersionInfo.fileSize, resourcePatchUpdateDelegate, curVersionInfo.assetPath);
                    #endregion
                }
                // The monitor is added after all downloads are queued.
                SlgResourceUpdateMonitor monitor = new SlgResourceUpdateMonitor(_m_dmWWWDownloadMgr, _processDelegate, _doneDelegate);
                ALMonoTaskMgr.instance.addMonoTask(monitor);
            }
            else
            {
                // With nothing to download, the done delegate runs synchronously, so completion
                // can happen before updateAllRes returns.
                if (_doneDelegate != null)
                {
                    _doneDelegate();
                }
            }
        }

        #endregion
        
        /// <summary>
        /// 资源加载
        /// </summary>
        /// <param name="_assetPath">assetBundle文件相对路径(相对各资源版本号路径)</param>
        /// <param name="_assetName">配置表上资源名</param>
        /// <param name="_delegate"></param>
        /// <param name="_lateDelegate"></param>
        public void loadAsset(string _assetPath, string _assetName, _assetDownloadedDelegate _delegate, _assetDownloadedDelegate _lateDelegate = null)
        {
            // Only an SLGGameResModule instance with a non-empty asset name remaps the path; any
            // other case keeps _assetPath as given.
            string assetPath = _assetPath;
            if (this is SLGGame.SLGGameResModule && !string.IsNullOrEmpty(_assetName))
            {
                string assetBundlePath = SLGGame.SLGGameResModule.instance.GetAssetBundleShortPath(_assetName);
                if (!string.IsNullOrEmpty(assetBundlePath))
                {
                    assetPath = assetBundlePath;
                }
            }
            loadAssetBundle(assetPath, _delegate, _lateDelegate);
        }

        /// <summary>
        /// 加载assetBundle资源
        /// </summary>
        /// <param name="_assetPath">assetBundle文件相对路径(相对各资源版本号路径)</param>
        /// <param name="_delegate"></param>
        /// <param name="_lateDelegate"></param>
        public void loadAssetBundle(string _assetPath, _assetDownloadedDelegate _delegate, _assetDownloadedDelegate _lateDelegate = null)
        {
            string path = string.Empty;
            // Normalised paths are cached per input path, so each distinct input is mapped only
            // once.
            if (!_m_assetPathDic.TryGetValue(_assetPath, out path))
            {
                path = _assetPath;
                // 处理有后缀名的unity3d格式

                string strExtensionName = Path.GetExtension(path);
                // Adds .unity3d only when the path has no extension. For example, ui/main becomes
                // ui/main.unity3d, while ui/main.prefab stays unchanged.
                if (string.IsNullOrEmpty(strExtensionName))
                {
                    path += ".unity3d";
                }

                //SLGPathConfig 需要带后缀的路径

                _m_assetPathDic.Add(_assetPath, path);
            }

            loadAssetDirect(path, _delegate, _lateDelegate);
        }

        /// <summary>
        /// Loads dependencies first, then the asset itself. The asset is loaded even when a
        /// dependency failed; the failure is only logged.
        /// </summary>
        private void loadAssetDirect(string _assetPath, _assetDownloadedDelegate _delegate, _assetDownloadedDelegate _lateDelegate)
        {
            _loadDependencies(_assetPath, (isSuccess) =>
            {
                if (!isSuccess)
                {
                    Debug.LogError("load asset dependencies failed, _assetPath = " + _assetPath);
                }

                _loadAsset(_assetPath, _delegate, _lateDelegate);
            });
        }

        /// <summary>
        /// Calls back true when there are no dependencies. Otherwise it loads each dependency
        /// through _loadAsset and calls back true only if none failed. For example, with 3
        /// dependencies and 1 failure, the counter completes after the third callback and reports
        /// false.
        /// </summary>
        void _loadDependencies(string _assetPath, Action<bool> callback)
        {

            // Dependencies come from the manifest by exact path, so paths passed here must already
            // carry their extension.
            string[] dependencies = _m_abManifest == null ? null : _m_abManifest.GetAllDependencies(_assetPath);
            if (dependencies == null || dependencies.Length <= 0)
            {
                callback(true);
                return;
            }

            int failedCount = 0;
            ALStepCounter _alStepCounter = new ALStepCounter();
            // The done delegate reads failedCount when it runs, after every per-dependency
            // callback has incremented it.
            _alStepCounter.regAllDoneDelegate(() =>
            {
                callback(failedCount == 0);
            });
            // The total is set before any load starts, so a dependency finishing synchronously
            // cannot complete the counter early.
            _alStepCounter.chgTotalStepCount(dependencies.Length);

            for (int i = 0; i < dependencies.Length; i++)
            {
                // Dependencies go straight to _loadAsset, so their own dependencies are not looked
                // up here.
                _loadAsset(dependencies[i], (suc, obj) =>
                {
                    if (!suc || obj == null)
                    {
                        Debug.LogError("load dependencies error, dependencies = " + string.Join("", dependencies));
                        ++failedCount;
                    }

                    _alStepCounter.addDoneStepCount();
                }, null);
            }
        }

        /// <summary>
        /// Source priority: a patch file that exists on disk, then the local copy if the local
        /// version info knows the asset. Without patch info, the local loader is used without that
        /// version check. The remote loader is used only when the local loader is missing.
        /// </summary>
        private void _loadAsset(string _assetPath, _assetDownloadedDelegate _delegate, _assetDownloadedDelegate _lateDelegate)
        {
            //优先使用补丁资源
            if (_m_piPatchInfo != null)
            {
                // A patch record alone is not enough; the file must also exist, because updates
                // can leave a record without its file.
                ALAssetBundleVersionInfo patchVersionInfo = _m_piPatchInfo.getAssetPatchVersionInfo(_assetPath);
                if (patchVersionInfo != null)
                {
                    string filePath = _m_piPatchInfo.assetBundleLoadMgr.getAssetRealURL(patchVersionInfo.assetPath);
                    if (File.Exists(filePath))
                    {
                        _m_piPatchInfo.loadAsset(patchVersionInfo.assetPath, _delegate, _lateDelegate);
                        return;
                    }
                    else
                    {
                        Debug.LogErrorFormat("{0} 存在补丁信息, 但是补丁资源AssetBundle不存在!, 使用本地资源", filePath);
                    }
                }

                //补丁资源信息和本地AssetBundle不存在

                ALAssetBundleVersionInfo localInfo = _m_lmLocalResLoadMgr.getVersionInfo(_assetPath);
                // With patch info present, an asset unknown to both version lists fails at once
                // with (false, null) instead of being queued.
                if(localInfo == null){
                    Debug.LogErrorFormat("异常 {0} 补丁的版本信息中不存在,本地版本信息也不存在", _assetPath);
                    if (_delegate != null)
                    {
                        _delegate(false, null);
                    }
                    return;
                }

                //本地加载
                _m_lmLocalResLoadMgr.addLoadAssetInfo(_assetPath, false, true, _delegate, _lateDelegate);

            }
            else if (_m_lmLocalResLoadMgr != null)
            {
                // Without patch info the local loader is asked directly, with no version-info
                // check.
                _m_lmLocalResLoadMgr.addLoadAssetInfo(_assetPath, false, true, _delegate, _lateDelegate);
            }
            else
            {
                // Fallback to the remote loader when no local loader exists; if there is no remote
                // loader either, the caller gets (false, null).
                Debug.LogError("异常情况!!本地资源管理对象_m_lmLocalResLoadMgr为空");
                if (_m_lmRemoteResLoadMgr != null)
                {
                    _m_lmRemoteResLoadMgr.addLoadAssetInfo(_assetPath, false, true, _delegate, _lateDelegate);
                }
                else if (_delegate != null)
                {
                    _delegate(false, null);
                }
            }
        }

        /// <summary>
        /// Returns the patch-folder location for the path without checking that a patch record or
        /// file exists; null without patch info.
        /// </summary>
        public string getPatchAssetPath(string _assetPath)
        {
            if (_m_piPatchInfo != null)
            {
                return _m_piPatchInfo.assetBundleLoadMgr.getAssetRealURL(_assetPath);
            }
            else { return null; }
        }
        /// <summary>
        /// Returns the local location for the path without checking version info; null when there
        /// is no local loader.
        /// </summary>
        public string getLocalAssetPath(string _assetPath)
        {
            if (_m_lmLocalResLoadMgr != null)
            {
                return _m_lmLocalResLoadMgr.getAssetRealURL(_assetPath);
            }
            else { return null; }
        }

        /// <summary>
        /// Chooses patch or local by version records only, not by file existence. With patch info,
        /// a path that has no patch record maps to the local location even if local version info
        /// lacks it.
        /// </summary>
        public string getRealAssetPath(string _assetPath){
			if (_m_piPatchInfo != null)
			{
				     ALAssetBundleVersionInfo patchVersionInfo = _m_piPatchInfo.getAssetPatchVersionInfo(_assetPath);
				if(patchVersionInfo != null){
                    return _m_piPatchInfo.assetBundleLoadMgr.getAssetRealURL(_assetPath);
				}else if(_m_lmLocalResLoadMgr != null){
                    return _m_lmLocalResLoadMgr.getAssetRealURL(_assetPath);
				}
				return null;
			}else if(_m_lmLocalResLoadMgr != null){
				ALAssetBundleVersionInfo localInfo = _m_lmLocalResLoadMgr.getVersionInfo(_assetPath);
				if(localInfo == null){
					return null;
				}
                return _m_lmLocalResLoadMgr.getAssetRealURL(_assetPath);
			}
			return null;
		}

		/// <summary>
		/// Ignored when there is no patch info or no version info; otherwise the file and progress
		/// reporter go to the patch info's addPatchFileInfo.
		/// </summary>
		protected internal void _addPatchFile (ALAssetBundleVersionInfo _versionInfo, string _srcFile, ICodeProgress _progress)
		{
			if(null == _m_piPatchInfo || null == _versionInfo){
				return;
			}
			_m_piPatchInfo.addPatchFileInfo (_versionInfo,_srcFile,_progress);
		}
		/// <summary>
		/// Clears the resource managers of the remote, patch and local loaders in that order, then
		/// discards the manifest bundle. Any exception is logged rather than thrown.
		/// </summary>
		protected	void	UnloadAssetBundle()
		{
			try{
				if (null != _m_lmRemoteResLoadMgr && null != _m_lmRemoteResLoadMgr.resourceMgr) {
					_m_lmRemoteResLoadMgr.resourceMgr.Clear ();
				}

				if(null != _m_piPatchInfo && null != _m_piPatchInfo.assetBundleLoadMgr && null != _m_piPatchInfo.assetBundleLoadMgr.resourceMgr){
					_m_piPatchInfo.assetBundleLoadMgr.resourceMgr.Clear ();
				}

				if (null != _m_lmLocalResLoadMgr && null != _m_lmLocalResLoadMgr.resourceMgr) {
					_m_lmLocalResLoadMgr.resourceMgr.Clear ();
				}
				_m_alAssetBundleObj.discard ();
			}catch(Exception e){
				Debug.LogErrorFormat ("UnloadAssetBundle Error:{0}", e.Message);
			}

		}

		#region 下载 扩展

		/// <summary>
		/// 是否下载中
		/// flag false 表示已经下载完成
		/// </summary>
		/// <returns></returns>
		public bool IsDownloading(){
			// Only the download manager's isDone flag is checked; without a download manager this
			// reports false.
			if(null != _m_dmWWWDownloadMgr && _m_dmWWWDownloadMgr.isDone == false){
				return true;
			}
			return false;
		}
		/// <summary>
		/// 当网络状态在GPRS下重试
		/// </summary>
		/// <param name="_value"></param>
		public void  RetryDownload(NetworkReachability _value){
			// Passes the current reachability to the download manager; it does nothing when no
			// download manager was created.
			if(null != _m_dmWWWDownloadMgr){
				_m_dmWWWDownloadMgr.Retry (_value);
			}
		}

		#endregion


		#region H5 扩展

        /// <summary>
        /// Looks in the patch loader's loaded bundles first, then the local ones, and logs an error
        /// when neither has the bundle.
        /// </summary>
        public ALAssetBundleObj GetLoadedAssetBundle(string _abPath){
			ALAssetBundleObj abObj = null;
            if (_m_piPatchInfo != null)
            {
                abObj = _m_piPatchInfo.assetBundleLoadMgr.resourceMgr.getLoadedAssetBundle(_abPath);
            }
            if (abObj == null)
            {
                // The local loader is dereferenced without a null check.
                abObj = _m_lmLocalResLoadMgr.resourceMgr.getLoadedAssetBundle(_abPath);
            }
			if(abObj == null){
				Debug.LogErrorFormat ("{0} 没有加载过", _abPath);
			}
			return abObj;
		}
		#endregion

        #region 加载外部UI
        /// <summary>
        /// Loads every bundle recorded by the last updateAllRes and calls staticAssetBundle on each
        /// one that loaded. Each load, successful or not, adds one step; when all steps are done
        /// the stored callback runs.
        /// </summary>
        public void LoadExternalUIAssetbundle(System.Action _callback)
        {
            // With an empty list the callback runs here, because no load callback would ever
            // complete the counter.
            if (mExternalUIAssetbundleList.Count == 0 && _callback != null) {
                _callback();
            }
            mLoadExternalUIAssetbundleCallback = _callback;
            // The counter is reset first so steps from a previous call do not carry over into this
            // one.
            mLoadExternalUIABCounter.resetAll();
            mLoadExternalUIABCounter.chgTotalStepCount(mExternalUIAssetbundleList.Count);
            mLoadExternalUIABCounter.regAllDoneDelegate(LoadExternalUIAssetbundleCallback);
            for (int i =0; i < mExternalUIAssetbundleList.Count; i++)
            {
                // Goes through loadAssetBundle, so each path gets the extension mapping and the
                // dependency loading.
                loadAssetBundle(mExternalUIAssetbundleList[i], (_isSuc, _assetObj) =>
                {
                    try
                    {
                        if (_isSuc && _assetObj != null)
                        {
                            _assetObj.staticAssetBundle();
                        }
                    }
                    finally
                    {
                        // In finally, so an exception in staticAssetBundle still counts the step
                        // and the callback is not blocked.
                        mLoadExternalUIABCounter.addDoneStepCount();
                    }

                }, null);
            }
        }

        void LoadExternalUIAssetbundleCallback()
        {
            if (mLoadExternalUIAssetbundleCallback != null)
            {
                mLoadExternalUIAssetbundleCallback();
                // Cleared after invoking so the same callback is not run twice.
                mLoadExternalUIAssetbundleCallback = null;
            }
        }
        #endregion
    }
}
