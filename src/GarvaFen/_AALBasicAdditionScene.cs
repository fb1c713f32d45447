using System;
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// A scene shown over the current scene of its type (loading screen, version label...). Any
    /// number of them may be entered at once; each enters and quits on its own.
    /// </summary>
    public abstract class _AALBasicAdditionScene
    {
        private int _m_iSceneType;
        private bool _m_bIsEntered;
        private bool _m_bIsInited;
        private List<Action> _m_lInitDelegateList;

        protected _AALBasicAdditionScene(int _sceneType)
        {
            _m_iSceneType = _sceneType;
            _m_bIsEntered = false;
            _m_bIsInited = false;
            _m_lInitDelegateList = new List<Action>();
        }

        public int sceneTypeId { get { return _m_iSceneType; } }
        public bool isEntered { get { return _m_bIsEntered; } }
        public bool isInited { get { return _m_bIsInited; } }

        /// <summary>
        /// Entering a scene that is already entered does nothing.
        /// </summary>
        public void enterScene()
        {
            if (_m_bIsEntered)
                return;

            _m_bIsEntered = true;
            _m_bIsInited = false;
            _onEnterScene();
        }

        public void quitScene()
        {
            if (!_m_bIsEntered)
                return;

            _m_bIsEntered = false;
            _m_bIsInited = false;
            _m_lInitDelegateList.Clear();
            _onQuitScene();
        }

        public void regInitDelegate(Action _delegate)
        {
            if (null == _delegate)
                return;

            if (_m_bIsEntered && _m_bIsInited)
            {
                _delegate();
                return;
            }

            _m_lInitDelegateList.Add(_delegate);
        }

        public virtual void setSceneInited()
        {
            if (!_m_bIsEntered || _m_bIsInited)
                return;

            _m_bIsInited = true;
            _onSceneInited();

            List<Action> delegateList = new List<Action>(_m_lInitDelegateList);
            _m_lInitDelegateList.Clear();
            for (int i = 0; i < delegateList.Count; i++)
                delegateList[i]();
        }

        protected abstract void _onEnterScene();
        protected abstract void _onQuitScene();
        protected abstract void _onSceneInited();
    }
}
