/*
 * Provides the base for loadable 3D scenes, with a generic subclass that gives each concrete scene
 * type its own lazily created instance. enterScene records the requested scene index and hands off
 * to the base scene flow, which calls _onEnterScene. That loads the scene's asset through the
 * subclass's resource core, then loads the scene by name, and setSceneInited marks it ready. An
 * optional empty-scene path first loads build scene 1, then clears caches and unused assets before
 * the asset load.
 */
using GameFramework;
using GarvaFen;

using System;

using UnityEngine;
using UnityEngine.SceneManagement;

namespace SLGGame
{
    /// <summary>
    /// Default _ATWCGBasicTDScene Need be inherited
    /// </summary>
    public abstract class _ATWCGBasicTDScene<T> : _AWCGBasicTDScene where T : _AWCGBasicTDScene , new()
    {
        // singleton
        static T    _g_instance = null;

        // constructor
        protected _ATWCGBasicTDScene() : base()
        {
        }

        /// <summary>
        /// Each closed type T has its own static field, so every scene type gets a separate
        /// instance, created on first access.
        /// </summary>
        public static T instance
        {
            get {
                if(_ATWCGBasicTDScene<T>._g_instance == null)
                {
                    _ATWCGBasicTDScene<T>._g_instance = new T();
                }

                return _ATWCGBasicTDScene<T>._g_instance;
            }
        }
    }

    ///<summary> _AWCGBasicTDScene </summary>
    public abstract class _AWCGBasicTDScene : _AALBasicScene
    {
        // scene
        private WCGBasicResIndexInfo     _m_siSceneIndex;
        private ALSceneInfo              _m_siSceneInfo;

        // constructor
        protected _AWCGBasicTDScene () : base(2)
        {
            _m_siSceneIndex = null;
            _m_siSceneInfo = null;
        }

        protected abstract ALResourceCore    _resourceCore
        {
            get;
        }

        // Interface of _ALBasicScene to Implemente
        protected override void _onEnterScene () {
            // An index of 0-0 is rejected with an error log and nothing is loaded.
            if(_m_siSceneIndex.mainId == 0 && _m_siSceneIndex.subId == 0)
            {
                Debug.LogError("load scene 0-0!");
                return;
            }

            if (isEnterEmpty)
            {
                AsyncOperation async = SceneManager.LoadSceneAsync(1, LoadSceneMode.Single);
                // If Unity returns no async operation, execution falls through to load the asset
                // directly.
                if (null != async)
                {
                    ALCoroutineDealerMgr.instance.addCoroutine(new ALCoroutineAsynLoadSceneMonitor(null, async, null, OnEmptySceneLoaded));
                    return;
                }
            }

            _resourceCore.loadAsset(_m_siSceneIndex.assetPath, _m_siSceneIndex.objName, _assetDownloadedDelegate, null);
        }

        // Interface of _ALBasicScene to Implemente
        protected override void _onQuitScene () {
            // The index is reset and the scene info discarded, so entering the same ids again
            // afterwards reloads the scene.
            _m_siSceneIndex = null;
            if (_m_siSceneInfo != null)
            {
                _m_siSceneInfo.discard();
            }
            _m_siSceneInfo = null;
        }

        // enter scene
        public void enterScene(WCGBasicResIndexInfo _sceneIndex, Action _initedDelegate, bool _isEnterEmpty = false)
        {
            if (_sceneIndex == null)
            {
                Debug.LogError("load scene null!");
                // A null index still runs the callback, so callers waiting on it continue.
                if (_initedDelegate != null)
                {
                    _initedDelegate();
                }

                return;
            }

            if (_m_siSceneIndex != null)
            {
                // The same main and sub id as the current scene counts as already entered: the
                // callback runs now and nothing is reloaded.
                if (_m_siSceneIndex.mainId == _sceneIndex.mainId && _m_siSceneIndex.subId == _sceneIndex.subId)
                {
                    // enter same scene
                    if (_initedDelegate != null)
                    {
                        _initedDelegate();
                    }

                    return;
                }
            }

            _m_siSceneIndex = (WCGBasicResIndexInfo)_sceneIndex.Clone();
            _m_siSceneIndex.mainId = _sceneIndex.mainId;
            _m_siSceneIndex.subId = _sceneIndex.subId;
            isEnterEmpty = _isEnterEmpty;
            

            // quit old scene, enter new scene.
            regInitDelegate(_initedDelegate);
            enterScene();
        }
        private bool isEnterEmpty;

        // Resource Download Delegate
        protected void _assetDownloadedDelegate(bool _isSuc, ALAssetBundleObj _assetObj)
        {
            // Loads the scene by its object name; _onSceneLoaded then keeps the scene info so it
            // can be discarded on quit.
            ALSceneMgr.instance.loadSingleScene(_m_siSceneIndex.objName, null, _onSceneLoaded);
        }

        // SetSceneInited
        protected void _onSceneLoaded(ALSceneInfo _sceneInfo)
        {
            _m_siSceneInfo = _sceneInfo;

            setSceneInited();
        }

        private void OnEmptySceneLoaded(ALSceneInfo _s)
        {
            // This runs after the empty scene has replaced the previous one, so that scene's
            // objects are gone before caches are cleared and unused assets are freed.
            SlgUIMgr.instance.discardDeActiveObjByTime(3);

            Singleton<ManekiMgr>.instance.discard();
            SLGGameResModule.instance.ClearAllResCache();
            SLGGameResModule.instance.ClearAllResCore();

            Resources.UnloadUnusedAssets();
            System.GC.Collect();

            _resourceCore.loadAsset(_m_siSceneIndex.assetPath, _m_siSceneIndex.objName, _assetDownloadedDelegate, null);
        }
    }
}
