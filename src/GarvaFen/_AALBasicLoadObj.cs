using System;
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Root of the windows that load their own view (_ATALBasicUIWnd and SLGBasicUIWnd): load runs
    /// the subclass's _loadOp once, and every delegate given to load is called when the subclass
    /// reports the load done (_setLoadDone); discard drops what was loaded so a later load starts
    /// again.
    /// </summary>
    public abstract class _AALBasicLoadObj
    {
        private bool _m_bIsLoaded;
        private bool _m_bIsLoading;
        private List<Action> _m_lLoadDoneDelegateList;

        protected _AALBasicLoadObj()
        {
            _m_bIsLoaded = false;
            _m_bIsLoading = false;
            _m_lLoadDoneDelegateList = new List<Action>();
        }

        public bool isLoaded
        {
            get { return _m_bIsLoaded; }
        }

        /// <summary> bundle path of the view prefab </summary>
        protected abstract string _monoAssetPath { get; }
        /// <summary> object name of the view prefab in the bundle </summary>
        protected abstract string _monoObjName { get; }
        /// <summary> the resource core the view is loaded through </summary>
        protected abstract ALResourceCore _resourceCore { get; }

        /// <summary>
        /// Loads once: a loaded object calls _delegate at once; while a load runs, _delegate waits
        /// for it with the others.
        /// </summary>
        public void load(Action _delegate)
        {
            if (_m_bIsLoaded)
            {
                if (null != _delegate)
                {
                    _delegate();
                }
                return;
            }
            if (null != _delegate)
            {
                _m_lLoadDoneDelegateList.Add(_delegate);
            }
            if (_m_bIsLoading)
            {
                return;
            }
            _m_bIsLoading = true;
            _loadOp();
        }

        /// <summary>
        /// Drops the loaded object; delegates still waiting on a load are dropped with it.
        /// </summary>
        public void discard()
        {
            if (!_m_bIsLoaded && !_m_bIsLoading)
            {
                return;
            }
            _m_bIsLoaded = false;
            _m_bIsLoading = false;
            _m_lLoadDoneDelegateList.Clear();
            _discard();
        }

        /// <summary>
        /// Called by the subclass when its load is over (done or failed): marks it loaded and
        /// calls the waiting delegates in the order they came.
        /// </summary>
        protected void _setLoadDone()
        {
            _m_bIsLoading = false;
            _m_bIsLoaded = true;
            List<Action> doneList = new List<Action>(_m_lLoadDoneDelegateList);
            _m_lLoadDoneDelegateList.Clear();
            for (int i = 0; i < doneList.Count; i++)
            {
                doneList[i]();
            }
        }

        protected abstract void _loadOp();
        protected abstract void _discard();

        protected abstract void _onWndInitDone();
        protected abstract void _onShowWnd();
        protected abstract void _onHideWnd();
        protected abstract void _onReset();
        protected abstract void _onDiscard();
    }
}
