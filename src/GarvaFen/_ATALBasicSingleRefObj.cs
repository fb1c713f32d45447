using System;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// One object loaded once from its asset bundle and kept (a settings asset, a language
    /// database). init loads it and tells the caller; a second init while it is loaded tells at
    /// once.
    /// </summary>
    public abstract class _ATALBasicSingleRefObj<T> where T : UnityEngine.Object
    {
        protected T _m_tObj;
        private ALAssetBundleObj _m_abAssetObj;
        private bool _m_bIsLoading;
        private Action _m_dSucDelegate;
        private Action _m_dFailDelegate;

        protected _ATALBasicSingleRefObj()
        {
            _m_tObj = null;
            _m_abAssetObj = null;
            _m_bIsLoading = false;
        }

        public T obj { get { return _m_tObj; } }

        protected abstract ALResourceCore _resCore { get; }
        protected abstract string _resPath { get; }
        protected abstract string _objName { get; }

        public void init(Action _sucDelegate)
        {
            init(_sucDelegate, null);
        }

        public void init(Action _sucDelegate, Action _failDelegate)
        {
            if (null != _m_tObj)
            {
                if (null != _sucDelegate)
                    _sucDelegate();
                return;
            }

            _m_dSucDelegate += _sucDelegate;
            _m_dFailDelegate += _failDelegate;
            if (_m_bIsLoading)
                return;

            _m_bIsLoading = true;
            _resCore.loadAsset(_resPath, _objName, _onAssetLoaded, null);
        }

        private void _onAssetLoaded(bool _isSuc, ALAssetBundleObj _assetObj)
        {
            _m_bIsLoading = false;
            _onObjLoaded(_isSuc, _assetObj);
        }

        /// <summary>
        /// Takes the object from the loaded bundle and keeps the bundle; a subclass that copies
        /// what it needs may discard the bundle instead.
        /// </summary>
        protected virtual void _onObjLoaded(bool _isSuc, ALAssetBundleObj _assetObj)
        {
            if (_isSuc && null != _assetObj)
                _m_tObj = _assetObj.load(_objName) as T;

            if (null == _m_tObj)
            {
                Debug.LogError("Load " + typeof(T) + " " + _resPath + "/" + _objName + " Error!");
                if (null != _assetObj)
                    _assetObj.discard();
                _onFail();
                return;
            }

            if (null != _m_abAssetObj)
                _m_abAssetObj.discard();
            _m_abAssetObj = _assetObj;
            _onSuc();
        }

        protected void _onSuc()
        {
            Action sucDelegate = _m_dSucDelegate;
            _m_dSucDelegate = null;
            _m_dFailDelegate = null;
            if (null != sucDelegate)
                sucDelegate();
        }

        protected void _onFail()
        {
            Action failDelegate = _m_dFailDelegate;
            _m_dSucDelegate = null;
            _m_dFailDelegate = null;
            if (null != failDelegate)
                failDelegate();
        }
    }
}
