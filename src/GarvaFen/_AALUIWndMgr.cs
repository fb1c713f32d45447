using System;
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Loads a set of windows together: the subclass's list (_getLoadObjList) plus the windows
    /// queued in _m_lLoadObjList; the delegate given to load runs once every one of them is loaded.
    /// </summary>
    public abstract class _AALUIWndMgr
    {
        protected List<_AALBasicLoadObj> _m_lLoadObjList;
        /// <summary> load the windows one after another instead of all at once </summary>
        private bool _m_bLoadOneByOne;

        protected _AALUIWndMgr(bool _loadOneByOne)
        {
            _m_bLoadOneByOne = _loadOneByOne;
            _m_lLoadObjList = new List<_AALBasicLoadObj>();
        }

        /// <summary> adds the windows this manager always loads </summary>
        protected abstract void _getLoadObjList(List<_AALBasicLoadObj> _recList);

        public void load(Action _delegate)
        {
            List<_AALBasicLoadObj> objList = new List<_AALBasicLoadObj>();
            _getLoadObjList(objList);
            for (int i = 0; i < _m_lLoadObjList.Count; i++)
            {
                if (null != _m_lLoadObjList[i] && !objList.Contains(_m_lLoadObjList[i]))
                {
                    objList.Add(_m_lLoadObjList[i]);
                }
            }
            objList.RemoveAll(obj => null == obj);

            if (_m_bLoadOneByOne)
            {
                _loadNext(objList, 0, _delegate);
                return;
            }

            int leftCount = objList.Count;
            if (0 == leftCount)
            {
                if (null != _delegate)
                {
                    _delegate();
                }
                return;
            }
            for (int i = 0; i < objList.Count; i++)
            {
                objList[i].load(() =>
                {
                    leftCount--;
                    if (0 == leftCount && null != _delegate)
                    {
                        _delegate();
                    }
                });
            }
        }

        private void _loadNext(List<_AALBasicLoadObj> _objList, int _idx, Action _delegate)
        {
            if (_idx >= _objList.Count)
            {
                if (null != _delegate)
                {
                    _delegate();
                }
                return;
            }
            _objList[_idx].load(() => _loadNext(_objList, _idx + 1, _delegate));
        }

        /// <summary> discards every window of this manager </summary>
        public virtual void discardAllObj()
        {
            List<_AALBasicLoadObj> objList = new List<_AALBasicLoadObj>();
            _getLoadObjList(objList);
            objList.AddRange(_m_lLoadObjList);
            for (int i = 0; i < objList.Count; i++)
            {
                if (null != objList[i])
                {
                    objList[i].discard();
                }
            }
        }
    }
}
