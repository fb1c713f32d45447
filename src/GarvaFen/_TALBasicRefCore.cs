using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Rows of one config table, looked up by id. initData fills it from a loaded ref set; a later
    /// initData replaces what was there.
    /// </summary>
    public class _TALBasicRefCore<T> where T : _IALBasicRefObj
    {
        private Dictionary<long, T> _m_dicRefDic = new Dictionary<long, T>();
        private List<T> _m_lRefList = new List<T>();

        public void initData(_TALSOBasicRefSet<T> _refSet)
        {
            _m_dicRefDic.Clear();
            _m_lRefList.Clear();
            if (null == _refSet || null == _refSet.refList)
                return;

            for (int i = 0; i < _refSet.refList.Count; i++)
            {
                T refObj = _refSet.refList[i];
                if (null == refObj)
                    continue;
                // As in the set's own search, the first row of an id wins.
                if (_m_dicRefDic.ContainsKey(refObj._refId))
                    continue;
                _m_dicRefDic.Add(refObj._refId, refObj);
                _m_lRefList.Add(refObj);
            }
        }

        /// <summary>The row with this id, or default(T) when there is none.</summary>
        public T getRef(long _id)
        {
            T refObj;
            if (_m_dicRefDic.TryGetValue(_id, out refObj))
                return refObj;
            return default(T);
        }

        /// <summary>A copy of every row, in table order.</summary>
        public List<T> getAllRefList()
        {
            return new List<T>(_m_lRefList);
        }
    }
}
