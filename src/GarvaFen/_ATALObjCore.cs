/*
 * A base for per-kind object loaders. Each (main id, sub id) pair maps to one loaded-info object,
 * which the subclass makes on the first request; that object is asked to load for every caller.
 * Once _removeLoadedObjInfo drops an info object, the next request for the pair makes a new one.
 */
using System;
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Loads objects of one kind by (main id, sub id), keeping one loaded info for each so an
    /// object is loaded once however many hold it.
    /// </summary>
    public abstract class _ATALObjCore<T> where T : UnityEngine.Object
    {
        protected Dictionary<long, _ATALLoadedObjInfo<T>> _m_dLoadedObjInfoDic;

        protected _ATALObjCore()
        {
            _m_dLoadedObjInfoDic = new Dictionary<long, _ATALLoadedObjInfo<T>>();
        }

        public void loadObj(ALBasicResIndexInfo _indexInfo, Action<_ATALObjResObj<T>> _delegate)
        {
            // A null index still calls back, with null, so a caller with a delegate always hears
            // back.
            if (null == _indexInfo)
            {
                if (null != _delegate)
                    _delegate(null);
                return;
            }

            loadObj(_indexInfo.mainId, _indexInfo.subId, _delegate);
        }

        public void loadObj(int _mainId, int _subId, Action<_ATALObjResObj<T>> _delegate)
        {
            long key = _makeKey(_mainId, _subId);
            _ATALLoadedObjInfo<T> info;
            if (!_m_dLoadedObjInfoDic.TryGetValue(key, out info))
            {
                info = _createLoadedObjInfo(_mainId, _subId);
                _m_dLoadedObjInfoDic[key] = info;
            }

            info.load(_delegate);
        }

        internal void _removeLoadedObjInfo(_ATALLoadedObjInfo<T> _info)
        {
            long key = _makeKey(_info.mainId, _info.subId);
            _ATALLoadedObjInfo<T> info;
            // Only the exact info passed in is removed, so a stale info cannot drop a newer one
            // that now holds the same key.
            if (_m_dLoadedObjInfoDic.TryGetValue(key, out info) && info == _info)
                _m_dLoadedObjInfoDic.Remove(key);
        }

        private static long _makeKey(int _mainId, int _subId)
        {
            // The main id fills the high 32 bits and the sub id the low 32. The uint cast stops a
            // negative sub id from sign-extending over the main id: (1, -1) gives 0x1FFFFFFFF, not
            // -1.
            return ((long)_mainId << 32) | (uint)_subId;
        }

        protected abstract _ATALLoadedObjInfo<T> _createLoadedObjInfo(int _mainId, int _subId);
    }
}
