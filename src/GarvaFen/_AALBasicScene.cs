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
        private List<Action> _m_lEnterDelegateList = new List<Action>();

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

        /// <summary>
        /// Runs _delegate once when the scene is next entered: now if it is entered already.
        /// </summary>
        public void regEnterDelegate(Action _delegate)
        {
            if (null == _delegate)
                return;
            if (_m_bIsEntered)
                _delegate();
            else
                _m_lEnterDelegateList.Add(_delegate);
        }

        private static void _runOnce(List<Action> _list)
        {
            List<Action> delegateList = new List<Action>(_list);
            _list.Clear();
            for (int i = 0; i < delegateList.Count; i++)
                delegateList[i]();
        }

        public virtual void setSceneInited()
        {
            if (!_m_bIsEntered || _m_bIsInited)
                return;

            _m_bIsInited = true;
            _onSceneInited();

            _runOnce(_m_lInitDelegateList);
        }

        internal void _enter()
        {
            _m_bIsEntered = true;
            _m_bIsInited = false;
            _onEnterScene();
            _runOnce(_m_lEnterDelegateList);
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
