using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// Loads one asset bundle for its load manager, then reports the bundle (or null) to it.
    /// </summary>
    public abstract class _AALBaseAssetBundleDealer
    {
        private _AALBasicAssetBundleLoadMgr _m_lmLoadMgr;
        private ALLoadingAssetInfo _m_liLoadingInfo;

        protected _AALBaseAssetBundleDealer(_AALBasicAssetBundleLoadMgr _loadMgr, ALLoadingAssetInfo _loadingInfo)
        {
            _m_lmLoadMgr = _loadMgr;
            _m_liLoadingInfo = _loadingInfo;
        }

        public _AALBasicAssetBundleLoadMgr loadMgr { get { return _m_lmLoadMgr; } }
        public ALLoadingAssetInfo loadingInfo { get { return _m_liLoadingInfo; } }

        public abstract void startLoad();

        /// <summary> a null bundle is a failed load </summary>
        protected void _onLoadDone(AssetBundle _assetBundle)
        {
            _m_lmLoadMgr._onDealerDone(this, _assetBundle);
        }
    }
}
