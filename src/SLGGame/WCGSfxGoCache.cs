using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Pool of copies of one special effect (the loaded WCGSfxMono is the template), keyed by the
    /// effect's merged main/sub id. Idle copies are reset (hidden, at the origin) and parked under
    /// the given root; the pool is pre-filled with the minimum count, and copies returned while it
    /// holds more than the maximum are destroyed.
    /// </summary>
    public class WCGSfxGoCache : _AALCacheController<WCGSfxMono, WCGSfxMono>
    {
        private readonly int _m_iMainId;
        private readonly int _m_iSubId;
        private readonly long _m_lMergeIndex;
        private readonly Transform _m_tRoot;

        public WCGSfxGoCache(int _mainId, int _subId, long _mergeIndex, Transform _root, int _maxCount, int _minCount)
            : base(_minCount, _maxCount)
        {
            _m_iMainId = _mainId;
            _m_iSubId = _subId;
            _m_lMergeIndex = _mergeIndex;
            _m_tRoot = _root;
        }

        public long mergeIndex { get { return _m_lMergeIndex; } }

        protected override string _warningTxt
        {
            get { return "WCGSfxGoCache_" + _m_iMainId + "_" + _m_iSubId; }
        }

        protected override void _onInit(WCGSfxMono _template)
        {
        }

        protected override WCGSfxMono _createItem(WCGSfxMono _template)
        {
            if (null == _template)
                return null;
            WCGSfxMono item = Object.Instantiate(_template);
            if (null == item)
                return null;
            item.gameObject.name = _template.gameObject.name;
            return item;
        }

        protected override void _discardItem(WCGSfxMono _item)
        {
            if (null == _item)
                return;
            ALCommon.releaseGameObj(_item.gameObject);
        }

        protected override void _resetItem(WCGSfxMono _item)
        {
            if (null == _item)
                return;
            _item.resetSfx();
            if (null != _m_tRoot)
                _item.transform.SetParent(_m_tRoot, false);
        }
    }
}
