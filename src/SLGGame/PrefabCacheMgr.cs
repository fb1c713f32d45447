/*
 * Keeps one GameObject pool per prefab, keyed by a long merged from the prefab's main and sub ids,
 * with all pools parented under one shared root object. popItem builds a pool the first time a
 * prefab is requested, loading the prefab from the common prefab asset bundle, and then takes
 * items from that pool. The pushBack overloads return items to the pool they came from.
 * discardByIndex drops a single pool, while discard drops all of them and resets the lazily
 * created singleton.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 预制体缓存管理类
    /// 负责管理游戏中的预制体缓存，以提升游戏中需频繁创建相同预制体的行为时的性能。
    ///
    /// 每个预制体的缓存为一个固定大小的缓存池，在首次取用时创建。
    /// </summary>
    public partial class PrefabCacheMgr
    {
        /// <summary>
        /// Created on the first read of instance; discard sets it back to null, so the next read
        /// builds a fresh manager.
        /// </summary>
        private static PrefabCacheMgr _g_instance;
        // Pools by merged prefab main/sub id, all under one root object.
        private Dictionary<long, PrefabCache> _m_dPrefabCache;
        private GameObject _m_gRootGo;

        /// <summary>
        /// 获取预制体缓存管理器的唯一引用
        /// </summary>
        public static PrefabCacheMgr instance
        {
            get
            {
                if (null == _g_instance)
                {
                    _g_instance = new PrefabCacheMgr();
                }

                return _g_instance;
            }
        }

        public PrefabCacheMgr()
        {
            _m_dPrefabCache = new Dictionary<long, PrefabCache>();
            // Reuses a root found by name in the scene; only when none exists is a new one created
            // under the main UI scene's map root, with zero local offset and unit scale.
            _m_gRootGo = GameObject.Find("PrefabPool_Root");
            if (_m_gRootGo == null)
            {
                _m_gRootGo = new GameObject {name = "PrefabPool_Root"};
                _m_gRootGo.transform.parent = _ATWCGBasicUIScene<WCGGUISceneMain>.instance.MapRoot.transform;
                _m_gRootGo.transform.localPosition = Vector3.zero;
                _m_gRootGo.transform.localScale = Vector3.one;
            }
        }

        public GameObject PrefabRootGo => _m_gRootGo;

        /// <summary>
        /// The min and max counts only size a newly created pool and are ignored once a pool exists
        /// for this key. If the prefab cannot be loaded, null is returned and no pool is stored, so
        /// a later call tries again.
        /// </summary>
        public GameObject popItem(PrefabIndex _prefabIndex, int _minCount = 30, int _maxCount = 50)
        {
            var mergeKey = ALCommon.mergeInt(_prefabIndex.mainId, _prefabIndex.subId);
            PrefabCache pc = null;
            GameObject prefab = null;
            if (_m_dPrefabCache.TryGetValue(mergeKey, out pc))
            {
                prefab = pc.popItem();
            }
            else
            {
                prefab = GetPrefab(_prefabIndex);
                if (prefab == null)
                {
                    Debug.LogError("Prefab的包中不包含预制体 : " + _prefabIndex);
                    return null;
                }
                pc = new PrefabCache(_minCount, _maxCount, mergeKey.ToString());
                pc.init(prefab);
                _m_dPrefabCache[mergeKey] = pc;
                prefab = pc.popItem();
            }

            return prefab;
        }

        public void pushBack2DCacheItem(PrefabIndex _prefabIndex, GameObject _go)
        {
            var mergeKey = ALCommon.mergeInt(_prefabIndex.mainId, _prefabIndex.subId);
            // The indexer throws when no pool exists for this key, for example when popItem never
            // created one or the pool was discarded.
            _m_dPrefabCache[mergeKey].pushBackCacheItem(_go);
        }

        public void pushBack2DCacheItem(string _prefabKey, GameObject _go)
        {
            try
            {
                // The key string must be the decimal text of the merged key, which is the same
                // text each pool received as its name; a bad string or unknown key is caught and
                // logged, and the item is not put back in any pool.
                _m_dPrefabCache[long.Parse(_prefabKey)].pushBackCacheItem(_go);
            }
            catch (System.Exception e)
            {
                Debug.LogError(string.Format("野怪{0}回收出错 ： {1}", _prefabKey, e.Message));
            }
        }

        public void discard()
        {
            foreach (var pc in _m_dPrefabCache.Values)
            {
                pc.discard();
            }

            _m_dPrefabCache.Clear();
            _m_dPrefabCache = null;
            _g_instance = null;
        }

        public void discardByIndex(PrefabIndex _prefabIndex)
        {
            var mergeKey = ALCommon.mergeInt(_prefabIndex.mainId, _prefabIndex.subId);
            if (_m_dPrefabCache.ContainsKey(mergeKey))
            {
                _m_dPrefabCache[mergeKey].discard();
                _m_dPrefabCache.Remove(mergeKey);
            }
        }

        public GameObject GetPrefab(PrefabIndex _prefabIndex)
        {
            var asset = SLGGameResModule.instance.GetLoadedAssetBundle(DmConstant.CommonPrefabPath);
            if (asset != null)
            {
                return (GameObject) asset.load(PrefabIndex.getObjName(_prefabIndex.mainId, _prefabIndex.subId));
            }

            return null;
        }
    }
}
