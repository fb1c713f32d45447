using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Pool of the grid labels drawn over the cells a world city covers. InitCache builds the
    /// pool from the template of the world map select window; the world map pops a label for
    /// each covered cell and pushes it back when the city leaves the view.
    /// </summary>
    public class WorldMapGridCacheMgr : Singleton<WorldMapGridCacheMgr>
    {
        private GameObject _m_gRootGo;
        private WorldMapGridUICache _m_cGridCache;

        /// <summary>
        /// The pool root, made on first access under the game-world UI layer with a zero position
        /// and unit scale.
        /// </summary>
        public GameObject GridRootGo
        {
            get
            {
                if (null == _m_gRootGo)
                {
                    _m_gRootGo = new GameObject();
                    _m_gRootGo.name = "WorldMapGridPool_Root";
                    _m_gRootGo.transform.parent = Singleton<WCGGame>.instance.mainCamera.getLayerTransform(EALUIWndLayer.GAME_WORLD_UI_NOOP);
                    _m_gRootGo.transform.localPosition = Vector3.zero;
                    _m_gRootGo.transform.localScale = Vector3.one;
                }
                return _m_gRootGo;
            }
        }

        /// <summary>Builds the pool once; a null template or a second call is ignored.</summary>
        public void InitCache(GUIMonoWorldMapGrid _template)
        {
            if (null == _template || null != _m_cGridCache)
                return;
            _m_cGridCache = new WorldMapGridUICache(20, 50);
            _m_cGridCache.init(_template);
        }

        /// <summary>A label from the pool; null (and an error) before InitCache.</summary>
        public GUIWndWorldMapGrid popItem()
        {
            GUIWndWorldMapGrid item = null == _m_cGridCache ? null : _m_cGridCache.popItem();
            if (null == item)
                Debug.LogError("找不到世界地图格子的预制体");
            return item;
        }

        public void pushBack2DCacheItem(GUIWndWorldMapGrid _item)
        {
            if (null != _item && null != _m_cGridCache)
                _m_cGridCache.pushBackCacheItem(_item);
        }

        public void discard()
        {
            if (null != _m_cGridCache)
                _m_cGridCache.discard();
            _m_cGridCache = null;
        }
    }
}
