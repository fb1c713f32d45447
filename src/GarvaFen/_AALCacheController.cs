/*
 * Generic object pool whose subclasses supply hooks that create, reset and discard items. init
 * stores the template and prebuilds the minimum count into the free list. popItem takes the last
 * free item or creates a new one, and pushBackCacheItem returns an in-use item to the free list.
 * discard destroys every item the total list holds and clears the template. The total list holds
 * every live item, which is either free or in the used list.
 */
using System.Collections.Generic;
using UnityEngine;

namespace GarvaFen
{
    /**
     * 抽象Cache Contoller
     * 
     */
    public abstract class _AALCacheController<T, TEMP>
    {
        protected abstract string _warningTxt { get; }

        protected abstract void _onInit(TEMP _template);

        protected abstract T _createItem(TEMP _template);

        protected abstract void _discardItem(T _item);

        protected abstract void _resetItem(T _item);

        
        private int _m_iMinCacheCount = 10;
        private int _m_iMaxCacheCount = 50;


        private TEMP _m_tTemplateObj;
        /// <summary>
        /// Total count that sets off the next over-limit warning; it starts at the maximum and
        /// grows as the pool does.
        /// </summary>
        private int _m_iIsWarningCount;
        private List<T> _m_lTotalCacheList;
        private List<T> _m_lEnableCacheList;
        private List<T> _m_lUsedItemList;

        protected _AALCacheController(int _minCount, int _maxCount)
        {
            _m_tTemplateObj = default(TEMP);

            _m_iMinCacheCount = _minCount;
            _m_iMaxCacheCount = _maxCount;
            _m_iIsWarningCount = _m_iMaxCacheCount;

            _m_lTotalCacheList = new List<T>();
            _m_lEnableCacheList = new List<T>();
            _m_lUsedItemList = new List<T>();
        }

        /**
         * 总缓存池数量
         * 
         */
        public int totalCount
        {
            get { return _m_lTotalCacheList.Count; }
        }

        public List<T> usedItemList
        {
            get { return _m_lUsedItemList; }
        }

        public void init(TEMP _template)
        {
            // A non-null template marks the pool as initialised, so a second init is refused until
            // discard resets it.
            if (_m_tTemplateObj != null)
            {
                Debug.LogError("Init Cache Controller multiple times!");
                return;
            }

            _m_tTemplateObj = _template;

            // 生成最小数量
            if (_m_tTemplateObj != null)
            {
                for (int i = 0; i < _m_iMinCacheCount; ++i)
                {
                    T _item = _createItem(_m_tTemplateObj);
                    // A null item stops prefilling early, leaving fewer free items than the
                    // minimum.
                    if (_item == null)
                        break;
                    _resetItem(_item);
                    _m_lEnableCacheList.Add(_item);
                    _m_lTotalCacheList.Add(_item);
                }
            }

            _onInit(_template);
        }
        
        public void discard()
        {
            for (int i = 0; i < _m_lTotalCacheList.Count; ++i)
            {
                var _item = _m_lTotalCacheList[i];
                _discardItem(_item);
            }
            _m_lTotalCacheList.Clear();
            _m_lEnableCacheList.Clear();
            _m_lUsedItemList.Clear();
            
            _m_tTemplateObj = default(TEMP);
        }
        

        /**
         * 访问一个可用对象，如果没有，则新建一个
         * 
         */
        public T popItem()
        {
            if (_m_lEnableCacheList.Count > 0)
            {
                // Taking from the end of the list avoids shifting the remaining items.
                var _item = _m_lEnableCacheList[_m_lEnableCacheList.Count - 1];
                _m_lEnableCacheList.RemoveAt(_m_lEnableCacheList.Count - 1);
                _m_lUsedItemList.Add(_item);
                return _item;
            }

            var _obj = _createItem(_m_tTemplateObj);
            _resetItem(_obj);

            _m_lTotalCacheList.Add(_obj);
            _m_lUsedItemList.Add(_obj);

            // Each time the threshold is crossed it grows by half, e.g. 50 to 75 to 112, and the
            // maximum follows it, so later returns are kept in the pool.
            if (_m_lTotalCacheList.Count > _m_iIsWarningCount)
            {
                Debug.LogWarning("cache over max num: " + _m_iIsWarningCount + "! " + _warningTxt);
                _m_iIsWarningCount += _m_iIsWarningCount / 2;
				_m_iMaxCacheCount = _m_iIsWarningCount;
            }

            return _obj;
        }

        /**
         * 归还一个对象到缓存池
         * 
         */
        public void pushBackCacheItem(T _item)
        {
            if (_item == null) return;

            // Items not handed out by popItem, or already returned, are ignored, so no item enters
            // the free list twice.
            if (!_m_lUsedItemList.Contains(_item)) return;
            _m_lUsedItemList.Remove(_item);

            // While the total is above the maximum, the returned item leaves the pool and is
            // discarded, shrinking the total back toward the maximum.
            if (_m_lTotalCacheList.Count > _m_iMaxCacheCount)
            {
                _m_lTotalCacheList.Remove(_item);
                _discardItem(_item);
                return;
            }

            _resetItem(_item);
            _m_lEnableCacheList.Add(_item);
        }
    }
}
