/*
 * Keeps a cache of loaded grand map terrain objects, keyed by the long that ALCommon.mergeInt
 * builds from a main id and a sub id. LoadGrandMap records each request and answers from
 * _m_dGrandMap when the entry exists. Otherwise it asks GrandMapResCore to load the map, and
 * OnGrandMapLoaded stores the created object before the caller's callback runs. The GetGrandMap
 * overloads read that cache, and the ClearGrandMap overloads drop entries and call reduceUseCount
 * for each one they remove. A single GrandMapIndex field is reused as the request and release
 * argument, so its ids are those of the latest call that set them.
 */
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using XLua;

    [Hotfix]
    public class GrandMapLoadMgr : Singleton<GrandMapLoadMgr>
    {
        public ALAssetBundleObj assetObj;
        /// <summary>
        /// Cache of created maps by merged key; an entry appears here only once its load has
        /// finished through OnGrandMapLoaded.
        /// </summary>
        public Dictionary<long, SOGrandMap> _m_dGrandMap = new Dictionary<long, SOGrandMap>();
        /// <summary>
        /// Container passed to createObj for each created map; ClearCache discards it after the
        /// cache has been emptied.
        /// </summary>
        private ALResObjListContainer _m_alResObjList = new ALResObjListContainer();
        private GrandMapIndex _m_grandMapId = new GrandMapIndex();
        /// <summary>
        /// Remembers, per main id, the merged key of the first request seen for it. LoadGrandMap
        /// creates it lazily and ClearCache sets it to null. ClearGrandMap(List&lt;int&gt;) walks
        /// it to find what to release.
        /// </summary>
        private Dictionary<int, long> clearDic;
        /// <summary>
        /// Maps each merged key that was requested to its main id and sub id.
        /// </summary>
        private Dictionary<long, KeyValuePair<int, int>> _m_loadedIds = new Dictionary<long, KeyValuePair<int, int>>();

        public void PreLoadAtlasSprites()
        {
            SLGGameResModule.instance.loadAssetBundle(DmConstant.WorldMapGroundAssetBundlePath, (bool _isSuc, ALAssetBundleObj _assetObj) => {
                // On failure the callback returns early, so assetObj keeps whatever it held
                // before.
                if (!_isSuc || (_assetObj == null))
                {
                    return;
                }
                // staticAssetBundle is called on the bundle before it is kept in assetObj.
                _assetObj.staticAssetBundle();
                this.assetObj = _assetObj;
            }, null);
        }

        /// <summary>
        /// Loads map region _grandIdx (sub id 0) for slot _slot of the block around _centerIdx and
        /// hands its ids to _loadedCall once it is loaded; a region already cached answers at once.
        /// </summary>
        public void onLoadMap(bool _isFirstTime, int _lastIdx, int _centerIdx, int _grandIdx, int _slot, Action<int, int> _loadedCall)
        {
            // The callback reports _grandIdx with sub id 0, the same ids passed to LoadGrandMap.
            LoadGrandMap(_grandIdx, 0, () =>
            {
                if (_loadedCall != null)
                {
                    _loadedCall(_grandIdx, 0);
                }
            });
        }

        public void LoadGrandMap(int _mainId, int _subId, Action _loadedCall)
        {
            this._m_grandMapId.mainId = _mainId;
            this._m_grandMapId.subId = _subId;
            if (this.clearDic == null)
            {
                this.clearDic = new Dictionary<int, long>();
            }
            long item = ALCommon.mergeInt(_mainId, _subId);
            // Every request is recorded here even when it is served from the cache, so ClearCache
            // can later release it by its ids.
            this._m_loadedIds[item] = new KeyValuePair<int, int>(_mainId, _subId);
            // Only the first key per main id goes into clearDic; loading (5,0) and then (5,1)
            // leaves clearDic[5] pointing at the key of (5,0).
            if (!this.clearDic.ContainsKey(_mainId))
            {
                this.clearDic[_mainId] = item;
            }
            // A cached map calls _loadedCall synchronously, before LoadGrandMap returns; otherwise
            // the callback runs later, inside the load callback.
            if (this._m_dGrandMap.ContainsKey(item) || (this._m_grandMapId == null))
            {
                if (_loadedCall != null)
                {
                    _loadedCall();
                }
            }
            else
            {
                GrandMapResCore.instance.loadObj(this._m_grandMapId, delegate (_ATALObjResObj<SOGrandMap> x) {
                    // The map is stored before the caller's callback runs, so a GetGrandMap call
                    // made from inside _loadedCall finds it.
                    this.OnGrandMapLoaded(x);
                    if (_loadedCall != null)
                    {
                        _loadedCall();
                    }
                });
            }
        }

        private void OnGrandMapLoaded(_ATALObjResObj<SOGrandMap> _grandMapResObj)
        {
            if (_grandMapResObj != null)
            {
                // The key comes from the loaded object's own ids rather than the shared
                // _m_grandMapId, which later requests may have changed while this one was loading.
                long key = ALCommon.mergeInt(_grandMapResObj.mainId, _grandMapResObj.subId);
                // If the key is already present, createObj is not called and the existing entry
                // stays.
                if (!this._m_dGrandMap.ContainsKey(key))
                {
                    this._m_dGrandMap[key] = _grandMapResObj.createObj(this._m_alResObjList, true);
                }
            }
        }

        public void ClearCache()
        {
            // The null list first releases every main id tracked in clearDic. The loop then
            // releases the remaining loaded ids, and the ContainsKey check in ClearGrandMap(int,
            // int) skips keys that are already gone, so no key is reduced twice.
            this.ClearGrandMap(null);
            foreach (KeyValuePair<long, KeyValuePair<int, int>> loaded in this._m_loadedIds)
            {
                this.ClearGrandMap(loaded.Value.Key, loaded.Value.Value);
            }
            this._m_loadedIds.Clear();
            if (this._m_dGrandMap != null)
            {
                this._m_dGrandMap.Clear();
            }
            this.assetObj = null;
            if (this.clearDic != null)
            {
                this.clearDic.Clear();
            }
            this.clearDic = null;
            this._m_alResObjList.discard();
        }

        public SOGrandMap GetGrandMap(GrandMapIndex _grandMapId)
        {
            // A null index returns null without logging anything.
            if (_grandMapId == null)
            {
                return null;
            }
            long key = ALCommon.mergeInt(_grandMapId.mainId, _grandMapId.subId);
            SOGrandMap map = null;
            this._m_dGrandMap.TryGetValue(key, out map);
            if (map == null)
            {
                // A missing map is logged with its ids, e.g. 3 and 0 as "3 - 0" followed by the
                // message text, and null is returned to the caller.
                Debug.LogError(string.Concat(new object[] { _grandMapId.mainId, " - ", _grandMapId.subId, "地形资源不存在" }));
            }
            return map;
        }

        public SOGrandMap GetGrandMap(int _mainId, int _subId)
        {
            long key = ALCommon.mergeInt(_mainId, _subId);
            SOGrandMap map = null;
            this._m_dGrandMap.TryGetValue(key, out map);
            if (map == null)
            {
                Debug.LogError(string.Concat(new object[] { _mainId, " - ", _subId, "地形资源不存在" }));
            }
            return map;
        }

        public void ClearGrandMap(int _mainId, int _subId)
        {
            this._m_grandMapId.mainId = _mainId;
            this._m_grandMapId.subId = _subId;
            if (this._m_grandMapId != null)
            {
                long key = ALCommon.mergeInt(_mainId, _subId);
                // Only an entry still in the cache is removed and has its use count reduced;
                // clearDic and _m_loadedIds are left unchanged here.
                if (this._m_dGrandMap.ContainsKey(key))
                {
                    this._m_dGrandMap[key] = null;
                    this._m_dGrandMap.Remove(key);
                    GrandMapResCore.instance.reduceUseCount(this._m_grandMapId);
                }
            }
        }

        /// <summary>
        /// Releases each main id in clearDic that is not in _list and whose map is still cached; a
        /// null _list releases them all. With clearDic holding 3, 4 and 7 and _list [4], ids 3 and
        /// 7 are released and 4 is kept.
        /// </summary>
        public void ClearGrandMap(List<int> _list)
        {
            if ((this._m_dGrandMap != null) && (this.clearDic != null))
            {
                List<int> list = new List<int>();
                foreach (KeyValuePair<int, long> pair in this.clearDic)
                {
                    if (((_list == null) || !_list.Contains(pair.Key)) && this._m_dGrandMap.ContainsKey(pair.Value))
                    {
                        list.Add(pair.Key);
                        this._m_dGrandMap[pair.Value] = null;
                        this._m_dGrandMap.Remove(pair.Value);
                        this._m_grandMapId.mainId = pair.Key;
                        // The use count is released with the sub id that was actually loaded.
                        this._m_grandMapId.subId = this._m_loadedIds[pair.Value].Value;
                        GrandMapResCore.instance.reduceUseCount(this._m_grandMapId);
                    }
                }
                // Keys are removed after the loop because changing a Dictionary while enumerating
                // it throws InvalidOperationException.
                foreach (int num in list)
                {
                    this.clearDic.Remove(num);
                }
            }
        }
    }
}
