/*
 * Pools the map point info UI widgets for four kinds of point: resource, mob, player city and
 * world city. Init pops four prefabs from PrefabCacheMgr, and InitCache builds one cache per kind
 * from whichever component each prefab carries. Callers then take widgets with the pop methods and
 * hand them back with the pushGUIWndPointInfo overloads. discard tears all four caches down so
 * that a later InitCache can rebuild them.
 */
using GarvaFen;
using UnityEngine;
namespace SLGGame
{
    /// <summary>
    /// 地图点信息缓存管理类
    /// </summary>
    public partial class PointInfoCacheMgr : Singleton<PointInfoCacheMgr>
    {
        public PointInfoCacheMgr()
        {

        }

        /// <summary>
        /// Created on first read under the main camera's GAME_WORLD_UI_NOOP layer, with local
        /// position zero and scale one; discard does not touch it.
        /// </summary>
        public GameObject PrefabRootGo
        {
            get
            {
                if (null == _m_gRootGo)
                {
                    _m_gRootGo = new GameObject();
                    _m_gRootGo.name = "PointInfoPool_Root";
                    _m_gRootGo.transform.parent = Singleton<WCGGame>.instance.mainCamera.getLayerTransform( EALUIWndLayer.GAME_WORLD_UI_NOOP );
                    _m_gRootGo.transform.localPosition = Vector3.zero;
                    _m_gRootGo.transform.localScale = Vector3.one;
                }
                return _m_gRootGo;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void Init()
        {
            //初始化4个
            PrefabIndex index = new PrefabIndex();
            index.mainId = DmConstant.PointInfoMainId;
            // Sub ids run from PointInfoSubId to PointInfoSubId+3, one prefab per pop; InitCache
            // ignores a null pop.
            for (int i = 0; i < 4; ++i)
            {
                index.subId = DmConstant.PointInfoSubId + i;
                GameObject go = PrefabCacheMgr.instance.popItem(index, 1, 1);
                InitCache(go);
            }
        }

        /// <summary>
        /// Seeds the first still-empty cache whose component type the object carries, then returns.
        /// One object therefore seeds at most one cache, and an object whose kind is already built
        /// is ignored.
        /// </summary>
        public void InitCache(GameObject _go)
        {
            if (null == _go)
            {
                return;
            }
            if (null == _m_cResourceCache)
            {
                GUIMonoResourcePointInfo onwerScript = _go.GetComponent<GUIMonoResourcePointInfo>();
                if (null != onwerScript)
                {
                    _m_cResourceCache = new ResourcePointInfoUICache(20, 50);
                    _m_cResourceCache.init(onwerScript);
                    return;
                }
            }

            if (null == _m_cMobCache)
            {
                GUIMonoMobPointInfo onwerScript = _go.GetComponent<GUIMonoMobPointInfo>();
                if (null != onwerScript)
                {
                    _m_cMobCache = new MobPointInfoUICache(20, 50);
                    _m_cMobCache.init(onwerScript);
                    return;
                }
            }

            if (null == _m_cPlayerCityCache)
            {
                GUIMonoPlayerCityPointInfo onwerScript = _go.GetComponent<GUIMonoPlayerCityPointInfo>();
                if (null != onwerScript)
                {
                    _m_cPlayerCityCache = new PlayerCityPointInfoUICache(20, 50);
                    _m_cPlayerCityCache.init(onwerScript);
                    return;
                }
            }

            if (null == _m_cWorldCityCache)
            {
                GUIMonoWorldCityPointInfo onwerScript = _go.GetComponent<GUIMonoWorldCityPointInfo>();
                if (null != onwerScript)
                {
                    _m_cWorldCityCache = new WorldCityPointInfoUICache(20, 50);
                    _m_cWorldCityCache.init(onwerScript);
                    return;
                }
            }
        }

        /// <summary>
        /// The resource cache must already exist, built by Init or InitCache and again after
        /// discard, because popItem is called on it directly. A null result only logs; a widget
        /// gets StartInfo before it is returned.
        /// </summary>
        public GUIWndResourcePointInfo popItemResource()
        {
            GUIWndResourcePointInfo onwerScript = _m_cResourceCache.popItem();
            if (null == onwerScript)
            {
                Debug.LogError("找不到类型为资源点信息的预制体");
            }
            else
            {
                onwerScript.StartInfo();
            }
            return onwerScript;
        }

        /// <summary>
        /// Unlike the other pop methods, this one makes no StartInfo call on the mob widget.
        /// </summary>
        public GUIWndMobPointInfo popItemMob()
        {
            GUIWndMobPointInfo onwerScript = _m_cMobCache.popItem();
            if (null == onwerScript)
            {
                Debug.LogError("找不到野怪点信息的预制体");
            }
            return onwerScript;
        }

        public GUIWndPlayerCityPointInfo popItemPlayerCity()
        {
            GUIWndPlayerCityPointInfo onwerScript = _m_cPlayerCityCache.popItem();
            if (null == onwerScript)
            {
                Debug.LogError("找不到类型为城池点信息的预制体");
            }
            else
            {
                onwerScript.StartInfo();
            }
            return onwerScript;
        }

        public GUIWndWorldCityPointInfo popItemWorldCity()
        {
            GUIWndWorldCityPointInfo onwerScript = _m_cWorldCityCache.popItem();
            if (null == onwerScript)
            {
                Debug.LogError("找不到类型为城池点信息的预制体");
            }
            else
            {
                onwerScript.StartInfo();
            }
            return onwerScript;
        }

        /// <summary>
        /// ResetInfo runs before the widget goes back into the pool so the next pop starts from a
        /// cleared state; the mob overload skips this step.
        /// </summary>
        public void pushGUIWndPointInfo(GUIWndResourcePointInfo _go)
        {
            _go.ResetInfo();
            _m_cResourceCache.pushBackCacheItem(_go);
        }

        public void pushGUIWndPointInfo(GUIWndMobPointInfo _go)
        {
            _m_cMobCache.pushBackCacheItem(_go);
        }

        public void pushGUIWndPointInfo(GUIWndPlayerCityPointInfo _go)
        {
            _go.ResetInfo();
            _m_cPlayerCityCache.pushBackCacheItem(_go);
        }

        public void pushGUIWndPointInfo(GUIWndWorldCityPointInfo _go)
        {
            _go.ResetInfo();
            _m_cWorldCityCache.pushBackCacheItem(_go);
        }

        /// <summary>
        /// 释放
        /// </summary>
        public void discard()
        {
            // Each cache is discarded only if it was built, then every field is nulled so
            // InitCache will create new caches.
            if (null != _m_cResourceCache)
            {
                _m_cResourceCache.discard();
            }
            if (null != _m_cMobCache)
            {
                _m_cMobCache.discard();
            }
            if (null != _m_cPlayerCityCache)
            {
                _m_cPlayerCityCache.discard();
            }
            if (null != _m_cWorldCityCache)
            {
                _m_cWorldCityCache.discard();
            }
            _m_cResourceCache = null;
            _m_cMobCache = null;
            _m_cPlayerCityCache = null;
            _m_cWorldCityCache = null;
        }
    }
}
