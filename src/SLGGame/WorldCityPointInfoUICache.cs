/*
 * Pools city point info windows: each entry is a GUIWndWorldCityPointInfo wrapping a cloned
 * GUIMonoWorldCityPointInfo. The constructor fixes a shared parent transform and registers the
 * cache with SLGGameResModule, and the overrides then let the base controller create, reset and
 * discard entries. Reset hides the window rather than destroying it, and discard delegates to the
 * window's own discard.
 */
using GarvaFen;
using XLua;
using UnityEngine;
namespace SLGGame
{
    [Hotfix]
    public class WorldCityPointInfoUICache : _AALUICacheController<GUIWndWorldCityPointInfo, GUIMonoWorldCityPointInfo>, SLGResCacheInterface
    {
        // The transform every pooled item is parented under.
        private Transform _m_tParentTrans;

        public WorldCityPointInfoUICache(int _minCount, int _maxCount) : base(_minCount, _maxCount)
        {
            // PointInfoCacheMgr's PrefabRootGo must already exist here, because its transform is
            // read once and reused for every later clone.
            _m_tParentTrans = Singleton<PointInfoCacheMgr>.instance.PrefabRootGo.transform;
            SLGGameResModule.instance.AddResCache(this);
        }

        protected override GUIWndWorldCityPointInfo _createItem(GUIMonoWorldCityPointInfo _template)
        {
            if (_template == null)
            {
                return null;
            }

            GUIMonoWorldCityPointInfo newWnd = GameObject.Instantiate(_template);
            if (null == newWnd)
            {
                return null;
            }

            // SetParent keeps the world pose by default, so local position and scale are reset
            // next to place the clone at the root's origin at unit scale.
            newWnd.transform.SetParent(_m_tParentTrans);
            newWnd.transform.localPosition = Vector3.zero;
            newWnd.transform.localScale = Vector3.one;

            GUIWndWorldCityPointInfo newTipWnd = new GUIWndWorldCityPointInfo(newWnd);
            if (newTipWnd == null)
            {
                ALCommon.releaseGameObj(newWnd);
                return null;
            }

            return newTipWnd;
        }

        protected override string _warningTxt
        {
            get
            {
                return "WorldCityPointInfoUICache";
            }
        }

        protected override void _discardItem(GUIWndWorldCityPointInfo _item)
        {
            if(_item != null)
                _item.discard();
        }

        protected override void _onInit(GUIMonoWorldCityPointInfo _template)
        {
        }

        protected override void _resetItem(GUIWndWorldCityPointInfo _item)
        {
            if(_item != null)
                _item.hideWnd();
        }

        void SLGResCacheInterface.discard()
        {
            this.discard();
        }
    }
}
