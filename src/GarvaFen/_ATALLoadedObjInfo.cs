using System;
using System.Collections.Generic;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// One object (main id, sub id) loaded from its asset bundle once and shared: each load hands
    /// the waiting callers a handle (_ATALObjResObj) on it. When the last handle is discarded the
    /// object is let go, its bundle released and the entry removed from its core.
    /// </summary>
    public abstract class _ATALLoadedObjInfo<T> where T : UnityEngine.Object
    {
        private int _m_iMainId;
        private int _m_iSubId;
        private T _m_tObj;
        private ALAssetBundleObj _m_abAssetObj;
        private bool _m_bIsLoading;
        private bool _m_bIsLoaded;
        private int _m_iRefCount;
        private List<Action<_ATALObjResObj<T>>> _m_lWaitingDelegateList;

        protected _ATALLoadedObjInfo(ALBasicResIndexInfo _indexInfo)
            : this(null == _indexInfo ? 0 : _indexInfo.mainId, null == _indexInfo ? 0 : _indexInfo.subId)
        {
        }

        protected _ATALLoadedObjInfo(int _mainId, int _subId)
        {
            _m_iMainId = _mainId;
            _m_iSubId = _subId;
            _m_tObj = null;
            _m_abAssetObj = null;
            _m_bIsLoading = false;
            _m_bIsLoaded = false;
            _m_iRefCount = 0;
            _m_lWaitingDelegateList = new List<Action<_ATALObjResObj<T>>>();
        }

        public int mainId { get { return _m_iMainId; } }
        public int subId { get { return _m_iSubId; } }
        /// <summary> the loaded (shared) object </summary>
        public T obj { get { return _m_tObj; } }
        public bool isLoaded { get { return _m_bIsLoaded; } }

        /// <summary>
        /// Hands _delegate a new handle once the object is loaded (now if it is); null if the load
        /// failed.
        /// </summary>
        public void load(Action<_ATALObjResObj<T>> _delegate)
        {
            if (_m_bIsLoaded)
            {
                if (null != _delegate)
                    _delegate(_createResObj());
                return;
            }

            if (null != _delegate)
                _m_lWaitingDelegateList.Add(_delegate);

            if (_m_bIsLoading)
                return;

            _m_bIsLoading = true;
            ALResourceCore resCore = _getALResourceCore();
            if (null == resCore)
            {
                _onLoaded(false, null);
                return;
            }

            resCore.loadAsset(_getAssetPath(_m_iMainId, _m_iSubId), _getObjName(_m_iMainId, _m_iSubId), _onLoaded, null);
        }

        protected void _onLoaded(bool _isSuc, ALAssetBundleObj _assetObj)
        {
            _m_bIsLoading = false;

            T loadedObj = null;
            if (_isSuc && null != _assetObj)
                loadedObj = _assetObj.load(_getObjName(_m_iMainId, _m_iSubId)) as T;

            List<Action<_ATALObjResObj<T>>> delegateList = new List<Action<_ATALObjResObj<T>>>(_m_lWaitingDelegateList);
            _m_lWaitingDelegateList.Clear();

            if (null == loadedObj)
            {
                Debug.LogError("load obj fail: " + _getAssetPath(_m_iMainId, _m_iSubId) + " / " + _getObjName(_m_iMainId, _m_iSubId));
                if (null != _assetObj)
                    _assetObj.discard();
                for (int i = 0; i < delegateList.Count; i++)
                    delegateList[i](null);
                _discard();
                return;
            }

            _m_abAssetObj = _assetObj;
            _m_tObj = loadedObj;
            _m_bIsLoaded = true;
            _onInitObj(_m_tObj);

            for (int i = 0; i < delegateList.Count; i++)
                delegateList[i](_createResObj());

            // nobody kept a handle
            if (_m_iRefCount <= 0)
                _discard();
        }

        internal void _addRef()
        {
            _m_iRefCount++;
        }

        internal void _releaseRef()
        {
            _m_iRefCount--;
            if (_m_iRefCount <= 0 && !_m_bIsLoading)
                _discard();
        }

        private void _discard()
        {
            _m_iRefCount = 0;
            _m_bIsLoaded = false;

            _ATALObjCore<T> core = _getObjCore();
            if (null != core)
                core._removeLoadedObjInfo(this);

            _onDiscard();
            _m_tObj = null;

            if (null != _m_abAssetObj)
            {
                ALAssetBundleObj assetObj = _m_abAssetObj;
                _m_abAssetObj = null;
                assetObj.discard();
            }
        }

        protected abstract _ATALObjResObj<T> _createResObj();
        protected abstract ALResourceCore _getALResourceCore();
        protected abstract string _getAssetPath(int _mainId, int _subId);
        protected abstract string _getObjName(int _mainId, int _subId);
        protected abstract _ATALObjCore<T> _getObjCore();
        protected abstract void _onDiscard();
        protected abstract void _onInitObj(T _obj);
        /// <summary> the object a new handle gets (a clone, or the shared object) </summary>
        public abstract T _cloneObj();
        /// <summary> gives back what _cloneObj gave </summary>
        public abstract void _releaseCloneObj(T _obj);
    }
}
