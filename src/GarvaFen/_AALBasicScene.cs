using System;
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// A scene of one scene type; entering it quits the current scene of that type (ALSceneCore).
    /// The subclass loads in _onEnterScene and calls setSceneInited when it is ready; the
    /// delegates registered by regInitDelegate then run once.
    /// </summary>
    public abstract class _AALBasicScene
    {
        private int _m_iSceneType;
        private bool _m_bIsEntered;
        private bool _m_bIsInited;
        private List<Action> _m_lInitDelegateList;

        protected _AALBasicScene(int _sceneType)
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
        /// Enters this scene, quitting the current scene of its type. Entering the current scene
        /// again does nothing.
        /// </summary>
        public void enterScene()
        {
            ALSceneCore.instance.enterScene(this);
        }

        public void quitScene()
        {
            if (ALSceneCore.instance.getCurScene(_m_iSceneType) == this)
                ALSceneCore.instance.quitCurScene(_m_iSceneType);
        }

        /// <summary>
        /// Runs _delegate once the scene is inited: now if it already is.
        /// </summary>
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

        internal void _enter()
        {
            _m_bIsEntered = true;
            _m_bIsInited = false;
            _onEnterScene();
        }

        internal void _quit()
        {
            _m_bIsEntered = false;
            _m_bIsInited = false;
            _onQuitScene();
        }

        protected abstract void _onEnterScene();
        protected abstract void _onQuitScene();
        protected abstract void _onSceneInited();
    }
}
