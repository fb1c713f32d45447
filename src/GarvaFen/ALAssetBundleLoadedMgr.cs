using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Watches the bundles of every load manager: a bundle that has been loaded for longer than
    /// the live time and that nobody holds (its callers went away before it arrived) is unloaded.
    /// ALAssetBundleResourceCheckCoroutine runs the check every checkCycleTime seconds.
    /// </summary>
    public class ALAssetBundleLoadedMgr
    {
        private static ALAssetBundleLoadedMgr _g_instance = new ALAssetBundleLoadedMgr();

        public static ALAssetBundleLoadedMgr instance { get { return _g_instance; } }

        private const float _LOADED_OBJ_LIVE_TIME = 30f;

        private List<ALAssetBundleResourceMgr> _m_lResourceMgrList = new List<ALAssetBundleResourceMgr>();
        private float _m_fCheckCycleTime = 10f;

        protected ALAssetBundleLoadedMgr()
        {
        }

        /// <summary> seconds between two checks </summary>
        public float checkCycleTime { get { return _m_fCheckCycleTime; } set { _m_fCheckCycleTime = value; } }

        internal void _addResourceMgr(ALAssetBundleResourceMgr _resourceMgr)
        {
            if (null != _resourceMgr && !_m_lResourceMgrList.Contains(_resourceMgr))
                _m_lResourceMgrList.Add(_resourceMgr);
        }

        public void checkLoadedObjLiveTime()
        {
            for (int i = 0; i < _m_lResourceMgrList.Count; i++)
                _m_lResourceMgrList[i].unloadUnheldAssetBundles(_LOADED_OBJ_LIVE_TIME);
        }
    }
}
