namespace GarvaFen
{
    /// <summary>
    /// One holder's handle on a loaded object (_ATALLoadedObjInfo). createObj gives the holder its
    /// object (a clone or the shared object, as the loaded info decides) and files the handle in a
    /// container; discard gives it back and lets go of the loaded info.
    /// </summary>
    public abstract class _ATALObjResObj<T> : _IALObjResObjInterface where T : UnityEngine.Object
    {
        private _ATALLoadedObjInfo<T> _m_liLoadedInfo;
        private _AALResObjContainer _m_rcContainer;
        private T _m_tObj;
        protected bool _m_bInit;
        private bool _m_bIsDiscarded;

        protected _ATALObjResObj(_ATALLoadedObjInfo<T> _loadedInfo)
        {
            _m_liLoadedInfo = _loadedInfo;
            _m_rcContainer = null;
            _m_tObj = null;
            _m_bInit = false;
            _m_bIsDiscarded = false;
            if (null != _m_liLoadedInfo)
                _m_liLoadedInfo._addRef();
        }

        public _ATALLoadedObjInfo<T> loadedInfo { get { return _m_liLoadedInfo; } }
        public int mainId { get { return null == _m_liLoadedInfo ? 0 : _m_liLoadedInfo.mainId; } }
        public int subId { get { return null == _m_liLoadedInfo ? 0 : _m_liLoadedInfo.subId; } }
        /// <summary> the object createObj gave, null before </summary>
        public T obj { get { return _m_tObj; } }

        /// <summary>
        /// A new handle on the same loaded object.
        /// </summary>
        public abstract _ATALObjResObj<T> cloneResObj();

        public T createObj()
        {
            if (_m_bInit || _m_bIsDiscarded || null == _m_liLoadedInfo)
                return _m_tObj;

            _m_tObj = _m_liLoadedInfo._cloneObj();
            _m_bInit = true;
            return _m_tObj;
        }

        /// <summary>
        /// Creates the object and files this handle in _container, which discards it with the rest.
        /// </summary>
        public T createObj(_AALResObjContainer _container, bool _isReuse = false)
        {
            if (_m_bInit && !_isReuse)
                _releaseObj();

            T result = createObj();
            if (null != _container && _container != _m_rcContainer)
            {
                if (null != _m_rcContainer)
                    _m_rcContainer._removeResObj(this);
                _m_rcContainer = _container;
                _m_rcContainer._addReObj(this);
            }

            return result;
        }

        public void discard()
        {
            if (_m_bIsDiscarded)
                return;

            _m_bIsDiscarded = true;
            _releaseObj();

            if (null != _m_rcContainer)
            {
                _AALResObjContainer container = _m_rcContainer;
                _m_rcContainer = null;
                container._removeResObj(this);
            }

            if (null != _m_liLoadedInfo)
                _m_liLoadedInfo._releaseRef();
        }

        private void _releaseObj()
        {
            if (_m_bInit && null != _m_liLoadedInfo)
                _m_liLoadedInfo._releaseCloneObj(_m_tObj);

            _m_tObj = null;
            _m_bInit = false;
        }
    }
}
