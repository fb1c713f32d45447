/*
 * init reads the package's version set and queues each listed bundle whose hash differs from the
 * patch info's entry. It also adds that bundle's size to the total. _popAndExpand keeps up to five
 * ALExpandDealer copies running. addExpandItem records each finished bundle in the patch info,
 * reports progress and starts the next one. When nothing is waiting and nothing is running, the
 * patch info is saved, IsDone is set and the done delegate fires once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// Unpacks the resources shipped in the package into the patch folder on first start: the
    /// bundles listed by the package's version set (asset "version" of the bundle
    /// "&lt;expandName&gt;.unity3d" under StreamingAssets/&lt;patchPath&gt;) that the patch folder
    /// lacks are copied out (ALExpandDealer) a few at a time and listed in the patch info.
    /// </summary>
    public class ALAutoExpandPack
    {
        /// <summary>
        /// The result of one unpacked bundle. addExpandItem reads versionInfo for the patch entry
        /// and size, and srcFilePath for the entry and error messages.
        /// </summary>
        public class AutoExpandItemInfo
        {
            public bool isSuc;
            public ALAssetBundleVersionInfo versionInfo;
            public string srcFilePath;

            public AutoExpandItemInfo(bool _isSuc)
            {
                isSuc = _isSuc;
                versionInfo = null;
                srcFilePath = null;
            }
        }

        /// <summary>
        /// The number of bundles unpacking at the same time. Example: with 12 queued, 5 start, and
        /// each finished bundle starts one more until the queue is empty.
        /// </summary>
        private const int _g_iMaxExpandingCount = 5;

        private long _m_lExpandResNum;
        private string _m_sExpandName;
        private string _m_sPatchPath;
        private ALLocalPatchInfo _m_piPatchInfo;
        private Queue<ALAssetBundleVersionInfo> _m_qWaitingInfoQueue;
        private int _m_iExpandingCount;
        private long _m_lTotalSize;
        private long _m_lExpandedSize;
        private long _m_lExpandVersionNum;
        private bool _m_bIsDone;
        private bool _m_bIsDiscarded;
        private Action<long, long> _m_dProcessDelegate;
        private Action<long> _m_dDoneDelegate;

        public event DownloadErrorHandler OnDownloadError;

        public ALAutoExpandPack(long _expandResNum, string _expandName, string _patchPath, ALLocalPatchInfo _patchInfo)
        {
            _m_lExpandResNum = _expandResNum;
            _m_sExpandName = _expandName;
            _m_sPatchPath = _patchPath;
            _m_piPatchInfo = _patchInfo;
            _m_qWaitingInfoQueue = new Queue<ALAssetBundleVersionInfo>();
            _m_iExpandingCount = 0;
            _m_bIsDone = false;
            _m_bIsDiscarded = false;
        }

        public bool IsDone { get { return _m_bIsDone; } }

        /// <summary>
        /// Starts unpacking: _startDelegate now, _processDelegate(unpacked, total bytes) after each
        /// bundle, _doneDelegate(version of the unpacked set) at the end.
        /// </summary>
        public void init(Action _startDelegate, Action<long, long> _processDelegate, Action<long> _doneDelegate)
        {
            _m_dProcessDelegate = _processDelegate;
            _m_dDoneDelegate = _doneDelegate;
            if (null != _startDelegate)
                _startDelegate();

            // The caller's resource number is the fallback version. It is kept when the set is
            // missing or its versionNum is 0.
            _m_lExpandVersionNum = _m_lExpandResNum;
            string root = Path.Combine(Application.streamingAssetsPath, _m_sPatchPath);
            AssetBundle setBundle = AssetBundle.LoadFromFile(Path.Combine(root, _m_sExpandName + ".unity3d"));
            ALSOAssetBundleVersionSet versionSet = null == setBundle ? null : setBundle.LoadAsset<ALSOAssetBundleVersionSet>("version");
            if (null != versionSet && null != versionSet.versionInfoList)
            {
                if (versionSet.versionNum != 0)
                    _m_lExpandVersionNum = versionSet.versionNum;
                for (int i = 0; i < versionSet.versionInfoList.Count; i++)
                {
                    ALAssetBundleVersionInfo info = versionSet.versionInfoList[i];
                    if (null == info || string.IsNullOrEmpty(info.assetPath))
                        continue;
                    ALAssetBundleVersionInfo patchInfo = _m_piPatchInfo.getAssetPatchVersionInfo(info.assetPath);
                    // A bundle already in the patch info with the same hashTag is skipped and
                    // counts toward neither the queue nor the total size.
                    if (null != patchInfo && patchInfo.hashTag == info.hashTag)
                        continue;
                    _m_qWaitingInfoQueue.Enqueue(info);
                    _m_lTotalSize += info.fileSize;
                }
            }
            // The bundle is unloaded after the whole list has been read. Unload(false) keeps the
            // loaded version set usable.
            if (null != setBundle)
                setBundle.Unload(false);

            // With an empty queue, this call finishes at once: it saves the patch info, sets
            // IsDone and passes the version to the done delegate.
            _popAndExpand();
        }

        public void addExpandItem(AutoExpandItemInfo _itemInfo)
        {
            // After discard, results are ignored entirely. The running count is not lowered and no
            // further bundles start.
            if (_m_bIsDiscarded)
                return;

            // The slot is freed before the patch info is written, so the count is already lower
            // when the error path returns.
            _m_iExpandingCount--;
            try
            {
                _m_piPatchInfo.addPatchFileInfo(_itemInfo.versionInfo, _itemInfo.srcFilePath, null);
            }
            catch (Exception e)
            {
                Debug.LogError("expand " + _itemInfo.srcFilePath + " error: " + e.Message);
                // A failed listing is reported through OnDownloadError with autoExpand_error. This
                // path returns before the size and progress are updated and before _popAndExpand
                // runs.
                ErrorProcess(_itemInfo.srcFilePath, DownloadErrorType.autoExpand_error);
                return;
            }

            // Example: with three 100-byte bundles, the process delegate receives (100, 300), then
            // (200, 300), then (300, 300).
            _m_lExpandedSize += _itemInfo.versionInfo.fileSize;
            if (null != _m_dProcessDelegate)
                _m_dProcessDelegate(_m_lExpandedSize, _m_lTotalSize);

            _popAndExpand();
        }

        public void ErrorProcess(string _url, DownloadErrorType _errorType)
        {
            if (_m_bIsDiscarded)
                return;

            if (null != OnDownloadError)
                OnDownloadError(_url, _errorType);
        }

        /// <summary>
        /// Stops: the bundles still unpacking are no longer listed.
        /// </summary>
        public void discard()
        {
            _m_bIsDiscarded = true;
            // Clearing the queue stops new bundles from starting. The flag makes addExpandItem and
            // ErrorProcess ignore the ones still running.
            _m_qWaitingInfoQueue.Clear();
        }

        private void _popAndExpand()
        {
            string root = Path.Combine(Application.streamingAssetsPath, _m_sPatchPath);
            while (_m_iExpandingCount < _g_iMaxExpandingCount && _m_qWaitingInfoQueue.Count > 0)
            {
                ALAssetBundleVersionInfo info = _m_qWaitingInfoQueue.Dequeue();
                _m_iExpandingCount++;
                // Each dealer gets this pack, the version info and the source path under
                // StreamingAssets/<patchPath>. The running count stays raised until addExpandItem
                // lowers it.
                new ALExpandDealer(this, info, Path.Combine(root, info.assetPath)).DoLoad();
            }

            // The _m_bIsDone check keeps the save and the done delegate from running a second
            // time.
            if (_m_bIsDone || _m_iExpandingCount > 0 || _m_qWaitingInfoQueue.Count > 0)
                return;

            // The patch info is saved before IsDone becomes true and before the done delegate
            // runs.
            _m_piPatchInfo.savePatchInfo();
            _m_bIsDone = true;
            if (null != _m_dDoneDelegate)
                _m_dDoneDelegate(_m_lExpandVersionNum);
        }
    }
}
