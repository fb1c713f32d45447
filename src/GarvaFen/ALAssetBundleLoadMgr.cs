/*
 * Two load managers share one base class and differ only in the dealer they build for each loading
 * request: the local one builds a local-asset dealer, the remote one a web-resource dealer. Both
 * start version setup by passing themselves and their root URL to the version download dealer. A
 * small task keeps a loading info so its late failure callback can run later, when the task is
 * dealt.
 */
using System;
using UnityEngine;

namespace GarvaFen
{
    public class ALLocalAssetBundleLoadMgr : _AALBasicAssetBundleLoadMgr
    {
        public ALLocalAssetBundleLoadMgr(int _maxLoadingCount, int _maxRetryCount, String _downloadURL, bool _useCache)
            : base(_maxLoadingCount,  _maxRetryCount,  _downloadURL,  _useCache)
        {
            
        }
        
        protected override void _initVersion()
        {
            ALAssetBundleVersionDownloadDealer.InitVersionDownload(this, this.rootURL);
        }

        protected override _AALBaseAssetBundleDealer _createAssetBundleDealer(ALLoadingAssetInfo _loadingInfo)
        {
            return new ALAssetBundleLocalAssetDealer(this, _loadingInfo);
        }
    }
    
    public class ALRemoteAssetBundleLoadMgr : _AALBasicAssetBundleLoadMgr
    {
        public ALRemoteAssetBundleLoadMgr(int _maxLoadingCount, int _maxRetryCount, String _downloadURL, bool _useCache)
            : base(_maxLoadingCount,  _maxRetryCount,  _downloadURL,  _useCache)
        {
            
        }
        
        protected override void _initVersion()
        {
            ALAssetBundleVersionDownloadDealer.InitVersionDownload(this, this.rootURL);
        }

        protected override _AALBaseAssetBundleDealer _createAssetBundleDealer(ALLoadingAssetInfo _loadingInfo)
        {
            // Same shape as the local manager; only the dealer type differs.
            return new ALAssetBundleWebResourceDealer(this, _loadingInfo);
        }
    }
    
    public class ALLoadingAssetInfoLateFailDelegateTask : _IALBaseMonoTask
    {
        private ALLoadingAssetInfo _m_aiAssetInfo;
        
        public ALLoadingAssetInfoLateFailDelegateTask(ALLoadingAssetInfo _assetInfo)
        {
            _m_aiAssetInfo = _assetInfo;
        }
        

        /// <summary>
        /// Each call forwards to the late fail callback of the info given at construction.
        /// </summary>
        public void deal()
        {
            _m_aiAssetInfo.callLateFailDelegate();
        }
    }
}
