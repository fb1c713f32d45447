/*
 * Runs as a coroutine that polls _m_aoLoadOp once per frame, giving its progress to the process
 * delegate until it is done. It then reports 1 and hands an ALSceneInfo carrying the scene name to
 * the done delegate.
 */
using System;
using System.Collections;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// Watches an asynchronous scene load: reports its progress each frame, then the loaded scene.
    /// </summary>
    public class ALCoroutineAsynLoadSceneMonitor : _IALCoroutineDealer
    {
        private string _m_sSceneName;
        private AsyncOperation _m_aoLoadOp;
        private Action<float> _m_dProcessDelegate;
        private Action<ALSceneInfo> _m_dDoneDelegate;

        public ALCoroutineAsynLoadSceneMonitor(string _sceneName, AsyncOperation _loadOp, Action<float> _processDelegate, Action<ALSceneInfo> _doneDelegate)
        {
            _m_sSceneName = _sceneName;
            _m_aoLoadOp = _loadOp;
            _m_dProcessDelegate = _processDelegate;
            _m_dDoneDelegate = _doneDelegate;
        }

        public IEnumerator dealCoroutine()
        {
            // A null operation skips the loop, so both final calls happen at once.
            while (null != _m_aoLoadOp && !_m_aoLoadOp.isDone)
            {
                if (null != _m_dProcessDelegate)
                    _m_dProcessDelegate(_m_aoLoadOp.progress);
                yield return null;
            }

            // Sends 1 explicitly because the last progress seen in the loop can be below 1.
            if (null != _m_dProcessDelegate)
                _m_dProcessDelegate(1f);

            if (null != _m_dDoneDelegate)
                _m_dDoneDelegate(new ALSceneInfo(_m_sSceneName));
        }
    }
}
