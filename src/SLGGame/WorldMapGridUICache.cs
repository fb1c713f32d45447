/*
 * Pools world map grid windows: each entry wraps a cloned GUIMonoWorldMapGrid in a
 * GUIWndWorldMapGrid, parented under the grid root held by WorldMapGridCacheMgr. The overrides let
 * the base controller build entries, hide them on reset, and have each window discard itself.
 */
using GarvaFen;
using XLua;
using UnityEngine;

namespace SLGGame
{
    [Hotfix]
    public class WorldMapGridUICache : _AALUICacheController<GUIWndWorldMapGrid, GUIMonoWorldMapGrid>, SLGResCacheInterface
    {
        // The transform every pooled item is parented under.
        private Transform _m_tParentTrans;

        public WorldMapGridUICache(int _minCount, int _maxCount) : base(_minCount, _maxCount) {
            // GridRootGo is read only once, so it must exist before this cache is built; every
            // clone is parented under this transform.
            _m_tParentTrans = Singleton<WorldMapGridCacheMgr>.instance.GridRootGo.transform;
            SLGGameResModule.instance.AddResCache(this);
        }

        protected override GUIWndWorldMapGrid _createItem(GUIMonoWorldMapGrid _template)
        {
            if (_template == null)
            {
                return null;
            }

            GUIMonoWorldMapGrid newWnd = GameObject.Instantiate(_template);
            if (null == newWnd)
            {
                return null;
            }

            // Because SetParent keeps world coordinates by default, the local position and scale
            // are overwritten to place the clone at the root's origin at unit scale.
            newWnd.transform.SetParent(_m_tParentTrans);
            newWnd.transform.localPosition = Vector3.zero;
            newWnd.transform.localScale = Vector3.one;

            GUIWndWorldMapGrid newTipWnd = new GUIWndWorldMapGrid(newWnd);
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
                return "WorldMapGridInfoUICache";
            }
        }

        protected override void _discardItem(GUIWndWorldMapGrid _item)
        {
            if (_item != null)
                _item.discard();
        }

        protected override void _onInit(GUIMonoWorldMapGrid _template)
        {
        }

        protected override void _resetItem(GUIWndWorldMapGrid _item)
        {
            if (_item != null)
                _item.hideWnd();
        }

        void SLGResCacheInterface.discard()
        {
            this.discard();
        }
    }
}
