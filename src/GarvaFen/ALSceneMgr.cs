using System;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace GarvaFen
{
    /// <summary>
    /// Loads engine scenes by name.
    /// </summary>
    public class ALSceneMgr
    {
        private static ALSceneMgr _g_instance = new ALSceneMgr();

        public static ALSceneMgr instance
        {
            get
            {
                return _g_instance;
            }
        }

        protected ALSceneMgr()
        {
        }

        /// <summary>
        /// Loads _sceneName in place of the loaded scenes; _processDelegate gets the progress,
        /// _doneDelegate the loaded scene.
        /// </summary>
        public void loadSingleScene(string _sceneName, Action<float> _processDelegate, Action<ALSceneInfo> _doneDelegate)
        {
            AsyncOperation op = SceneManager.LoadSceneAsync(_sceneName, LoadSceneMode.Single);
            ALCoroutineDealerMgr.instance.addCoroutine(new ALCoroutineAsynLoadSceneMonitor(_sceneName, op, _processDelegate, _doneDelegate));
        }
    }
}
