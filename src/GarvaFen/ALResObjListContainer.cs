/*
 * Two containers that own resource objects and release them on discard: one keeps any number, the
 * other only the latest. Objects come in through _addReObj and leave through _removeResObj.
 * Discard empties the container before calling discard on each object it held, so an object that
 * removes itself while being released finds nothing left to remove.
 */
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Holds the resource objects created into it; discard releases them all.
    /// </summary>
    public class ALResObjListContainer : _AALResObjContainer
    {
        private List<_IALObjResObjInterface> _m_lResObjList = new List<_IALObjResObjInterface>();

        protected internal override void _addReObj(_IALObjResObjInterface _resObj)
        {
            // Null and an object already held are ignored, so this container discards each object
            // once.
            if (null == _resObj || _m_lResObjList.Contains(_resObj))
                return;

            _m_lResObjList.Add(_resObj);
        }

        protected internal override void _removeResObj(_IALObjResObjInterface _resObj)
        {
            _m_lResObjList.Remove(_resObj);
        }

        public override void discard()
        {
            // Copy, then clear, then walk the copy: an object's discard may call back into
            // _removeResObj or _addReObj, which would otherwise change the list while it is being
            // walked.
            List<_IALObjResObjInterface> list = new List<_IALObjResObjInterface>(_m_lResObjList);
            _m_lResObjList.Clear();
            for (int i = 0; i < list.Count; i++)
                list[i].discard();
        }
    }

    /// <summary>
    /// Holds at most one resource object: a new one releases the one held before.
    /// </summary>
    public class ALResObjSingleContainer : _AALResObjContainer
    {
        private _IALObjResObjInterface _m_roResObj = null;

        protected internal override void _addReObj(_IALObjResObjInterface _resObj)
        {
            // Adding the object already held does nothing; otherwise it would be discarded while
            // it is still in use.
            if (_m_roResObj == _resObj)
                return;

            // The new object is stored before the old one is discarded, so a call back to
            // _removeResObj from the old one's discard does not match and leaves the new one in
            // place.
            _IALObjResObjInterface oldObj = _m_roResObj;
            _m_roResObj = _resObj;
            if (null != oldObj)
                oldObj.discard();
        }

        protected internal override void _removeResObj(_IALObjResObjInterface _resObj)
        {
            if (_m_roResObj == _resObj)
                _m_roResObj = null;
        }

        public override void discard()
        {
            // Same order as in _addReObj: the slot is emptied first, so a call back during the old
            // object's discard finds nothing to clear.
            _IALObjResObjInterface oldObj = _m_roResObj;
            _m_roResObj = null;
            if (null != oldObj)
                oldObj.discard();
        }
    }
}
