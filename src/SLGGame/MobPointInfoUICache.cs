/*
 * Pools mob point info widgets. Each item is a copy of the template component, placed under the
 * shared PointInfoCacheMgr root and wrapped in a GUIWndMobPointInfo. The overrides give the base
 * cache controller its create, reset (hide) and discard steps. The constructor registers the pool
 * with SLGGameResModule so it can be discarded through SLGResCacheInterface.
 */
using GarvaFen;
using UnityEngine;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class MobPointInfoUICache : _AALUICacheController<GUIWndMobPointInfo, GUIMonoMobPointInfo>, SLGResCacheInterface
    {
        // The transform every pooled item is parented under.
        private Transform _m_tParentTrans;

        public MobPointInfoUICache(int _minCount, int _maxCount) : base(_minCount, _maxCount)
        {
            _m_tParentTrans = PointInfoCacheMgr.instance.PrefabRootGo.transform;
            SLGGameResModule.instance.AddResCache(this);
        }

        protected override GUIWndMobPointInfo _createItem(GUIMonoMobPointInfo _template)
        {
            if(null == _template)
            {
                return null;
            }

            GUIMonoMobPointInfo _state = GameObject.Instantiate<GUIMonoMobPointInfo>(_template);
            if(null == _state)
            {
                return null;
            }
            // SetParent keeps the world position by default, so the next two lines put the copy
            // exactly at the root with unit scale.
            _state.transform.SetParent(_m_tParentTrans);
            _state.transform.localPosition = Vector3.zero;
            _state.transform.localScale = Vector3.one;
            GUIWndMobPointInfo _tempInfo = new GUIWndMobPointInfo(_state);
            if(null == _tempInfo)
            {
                ALCommon.releaseGameObj(_state);
                return null;
            }

            return _tempInfo;
        }

        protected override string _warningTxt
        {
            get { return "MobPointInfoUICache"; }
        }

        protected override void _discardItem(GUIWndMobPointInfo _item)
        {
            if (null != _item)
            {
                _item.discard();
            }
        }

        protected override void _onInit(GUIMonoMobPointInfo _template)
        {
        }

        protected override void _resetItem(GUIWndMobPointInfo _item)
        {
            if(null != _item)
            {
                // Resetting only hides the window and changes nothing else on the item.
                _item.hideWnd();
            }
        }

        void SLGResCacheInterface.discard()
        {
            discard();
        }
    }
}
