/*
 * Keeps one load manager's loaded bundles keyed by asset path and registers itself on construction
 * with the shared watcher, whose periodic check unloads bundles that nobody holds. A lookup
 * returns null on a miss, and adding a bundle replaces any bundle already stored under the same
 * path.
 */
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// The bundles a load manager has loaded, by asset path, while anyone holds them.
    /// </summary>
    public class ALAssetBundleResourceMgr
    {
        private Dictionary<string, ALAssetBundleObj> _m_dLoadedAssetBundleDic = new Dictionary<string, ALAssetBundleObj>();

        public ALAssetBundleResourceMgr()
        {
            // A manager that is already registered is not added twice.
            ALAssetBundleLoadedMgr.instance._addResourceMgr(this);
        }

        public ALAssetBundleObj getLoadedAssetBundle(string _assetPath)
        {
            ALAssetBundleObj assetObj;
            _m_dLoadedAssetBundleDic.TryGetValue(_assetPath, out assetObj);
            return assetObj;
        }

        public void addLoadedAssetBundle(ALAssetBundleObj _assetObj)
        {
            _m_dLoadedAssetBundleDic[_assetObj.assetPath] = _assetObj;
        }

        public void removeLoadedAssetBundle(ALAssetBundleObj _assetObj)
        {
            ALAssetBundleObj assetObj;
            // An entry is removed only when it is this same object, so a bundle being unloaded
            // cannot drop a newer bundle stored under its path.
            if (_m_dLoadedAssetBundleDic.TryGetValue(_assetObj.assetPath, out assetObj) && assetObj == _assetObj)
                _m_dLoadedAssetBundleDic.Remove(_assetObj.assetPath);
        }

        /// <summary>
        /// Unloads the bundles nobody holds that were loaded more than _liveTime seconds ago.
        /// </summary>
        public void unloadUnheldAssetBundles(float _liveTime)
        {
            // Walks a copy, so the dictionary can change while bundles are discarded.
            List<ALAssetBundleObj> list = new List<ALAssetBundleObj>(_m_dLoadedAssetBundleDic.Values);
            for (int i = 0; i < list.Count; i++)
            {
                // For example, a bundle with no holder that was loaded 40 seconds ago, checked
                // with a live time of 30, is unloaded here by discard.
                if (list[i].isUnheldFor(_liveTime))
                    list[i].discard();
            }
        }

        /// <summary>
        /// Unloads every bundle, held or not.
        /// </summary>
        public void Clear()
        {
            List<ALAssetBundleObj> list = new List<ALAssetBundleObj>(_m_dLoadedAssetBundleDic.Values);
            _m_dLoadedAssetBundleDic.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                // Unloads through the bundle itself rather than through discard, so reference
                // counts and unload callbacks are left as they are.
                if (null != list[i].assetBundle)
                    list[i].assetBundle.Unload(false);
            }
        }
    }
}
