using System;
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// A stage of the game (login, main city, battle...). One stage is current at a time
    /// (ALGameStageCore); entering one quits the current one first. A stage counts as inited once
    /// its subclass calls setStageInited; the delegates registered by regInitDelegate then run once.
    /// </summary>
    public abstract class _AALBasicGameStage
    {
        private bool _m_bIsInited;
        private bool _m_bIsEntered;
        private List<Action> _m_lInitDelegateList;

        protected _AALBasicGameStage()
        {
            _m_bIsInited = false;
            _m_bIsEntered = false;
            _m_lInitDelegateList = new List<Action>();
        }

        public bool isInited { get { return _m_bIsInited; } }
        public bool isEntered { get { return _m_bIsEntered; } }

        /// <summary>
        /// Makes this the current stage. Entering the stage that is already current does nothing.
        /// </summary>
        public void enterStage()
        {
            ALGameStageCore.instance.enterStage(this);
        }

        /// <summary>
        /// Quits this stage if it is the current one; no stage is current afterwards.
        /// </summary>
        public void quitStage()
        {
            if (ALGameStageCore.instance.curGameStage == this)
                ALGameStageCore.instance.quitCurStage();
        }

        /// <summary>
        /// Runs _delegate once the stage is inited: now if it already is.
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

        public void setStageInited()
        {
            if (!_m_bIsEntered || _m_bIsInited)
                return;

            _m_bIsInited = true;

            List<Action> delegateList = new List<Action>(_m_lInitDelegateList);
            _m_lInitDelegateList.Clear();
            for (int i = 0; i < delegateList.Count; i++)
                delegateList[i]();
        }

        internal void _enter()
        {
            _m_bIsEntered = true;
            _m_bIsInited = false;
            _onEnterStage();
        }

        internal void _quit()
        {
            _m_bIsEntered = false;
            _m_bIsInited = false;
            _m_lInitDelegateList.Clear();
            _onQuitStage();
        }

        protected abstract void _onEnterStage();
        protected abstract void _onQuitStage();
    }
}
