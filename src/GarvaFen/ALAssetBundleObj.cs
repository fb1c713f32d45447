using System;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// A loaded asset bundle, shared by reference count: each holder that was handed it calls
    /// discard once when done, and the bundle is unloaded when the last holder lets go. A bundle
    /// made static is never unloaded.
    /// </summary>
    public class ALAssetBundleObj
    {
        private string _m_sAssetPath;
        private AssetBundle _m_abAssetBundle;
        private int _m_iRefCount;
        private bool _m_bIsStatic;
        // told when the bundle is unloaded, so its loader can forget it
        private Action<ALAssetBundleObj> _m_dUnloadDelegate;
        private float _m_fLoadTime;

        public ALAssetBundleObj(string _assetPath, AssetBundle _assetBundle, Action<ALAssetBundleObj> _unloadDelegate)
        {
            _m_sAssetPath = _assetPath;
            _m_abAssetBundle = _assetBundle;
            _m_iRefCount = 0;
            _m_bIsStatic = false;
            _m_dUnloadDelegate = _unloadDelegate;
            _m_fLoadTime = Time.realtimeSinceStartup;
        }

        /// <summary>
        /// Loaded for at least _liveTime seconds, still loaded, not static and without a holder.
        /// </summary>
        public bool isUnheldFor(float _liveTime)
        {
            return _m_iRefCount <= 0 && !_m_bIsStatic && null != _m_abAssetBundle
                && Time.realtimeSinceStartup - _m_fLoadTime >= _liveTime;
        }

        public string assetPath { get { return _m_sAssetPath; } }
        public AssetBundle assetBundle { get { return _m_abAssetBundle; } }

        /// <summary>
        /// One more holder; it must call discard once.
        /// </summary>
        public void addRef()
        {
            _m_iRefCount++;
        }

        public UnityEngine.Object load(string _objName)
        {
            if (null == _m_abAssetBundle)
            {
                Debug.LogError("load " + _objName + " from unloaded asset bundle: " + _m_sAssetPath);
                return null;
            }

            return _m_abAssetBundle.LoadAsset(_objName);
        }

        /// <summary>
        /// Every asset of the bundle; none once it is unloaded.
        /// </summary>
        public UnityEngine.Object[] loadAllObjs()
        {
            if (null == _m_abAssetBundle)
            {
                Debug.LogError("load all from unloaded asset bundle: " + _m_sAssetPath);
                return new UnityEngine.Object[0];
            }

            return _m_abAssetBundle.LoadAllAssets();
        }

        /// <summary>
        /// Keeps the bundle loaded for the rest of the run.
        /// </summary>
        public void staticAssetBundle()
        {
            _m_bIsStatic = true;
        }

        public void discard()
        {
            if (_m_iRefCount > 0)
                _m_iRefCount--;

            if (_m_iRefCount > 0 || _m_bIsStatic || null == _m_abAssetBundle)
                return;

            _unload();
        }

        private void _unload()
        {
            _m_abAssetBundle.Unload(false);
            _m_abAssetBundle = null;

            if (null != _m_dUnloadDelegate)
                _m_dUnloadDelegate(this);
        }
    }
}
