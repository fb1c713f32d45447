/*
 * Supplies city building views and pools their 2D or 3D model instances, keyed by a long that
 * ALCommon.mergeInt builds from each model's mainId and subId. popItem creates a CityBuildingView
 * under the root made by Init. If a cache for that key already exists, it takes an instance from
 * it at once; otherwise it asks WCGGModelResCore to load the model and finishes the work in the
 * load callback. That callback first stores one template object per key via __OnModelLoaded, then
 * creates the cache and seeds it from the template's WCGActorModel or WCGActorRace component.
 * Instances return through pushBack2DCacheItem or pushBack3DCacheItem, and discard tears down
 * every cache, every template and the root.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class CityBuildingCacheMgr
    {
        /// <summary>
        /// Owns the objects created for loaded templates in __OnModelLoaded, so discard can release
        /// them all together.
        /// </summary>
        private ALResObjListContainer             _m_alResObjList;
        /// <summary>
        /// Only the maps and the resource list are built here; the root object does not exist until
        /// Init runs.
        /// </summary>
        public CityBuildingCacheMgr()
        {
            _m_dModelMap = new Dictionary<long, GameObject>();
            _m_d3DModelCacheMap = new Dictionary<long, WCGActor3DModelCache>();
            _m_d2DModelCacheMap = new Dictionary<long, WCGActor2DModelCache>();
            _m_alResObjList = new ALResObjListContainer();
        }

        /// <summary>
        /// Creates the parent for all building views under the main scene's city root. It acts only
        /// while buildingRoot is null, so a second call keeps the existing root and its name until
        /// discard sets the field back to null.
        /// </summary>
        public void Init(string _rootName)
        {
            if (null == buildingRoot)
            {
                buildingRoot = new GameObject();
                buildingRoot.name = _rootName;
                buildingRoot.transform.parent           = _ATWCGBasicUIScene<WCGGUISceneMain>.instance.MainCityRoot.transform;
                buildingRoot.transform.position         = Vector3.zero;
                buildingRoot.transform.eulerAngles      = Vector3.zero;
            }
        }

        /// <summary>
        /// Returns the view at once, but its model may arrive later: on a cache hit the model is
        /// set and _delegate runs before returning, while on a miss both happen in the load
        /// callback. Init must have run first whenever the view has a Trans, because that Trans is
        /// reparented under buildingRoot.
        /// </summary>
        public CityBuildingView popItem(BaseBuildingModel info, Vector3 pos, Action<BaseBuildingModel, CityBuildingView> _delegate = null)
        {
            WCGModelIndex  model = new WCGModelIndex();
            model.mainId                = info.GetMainId();
            model.subId                 = info.GetSubId();
            CityBuildingView buildingView    = new CityBuildingView();
            if (null != buildingView.Trans)
            {
                buildingView.Trans.transform.SetParent(buildingRoot.transform);
                buildingView.Trans.transform.localScale = Vector3.one;
               
                buildingView.Trans.name             = model.ToString();
            }
            if (info.RefData.ModelType == EnumModelType.MODEL_2D)
            {
                WCGActor2DModelCache model2DCache   = null;
                // This is the same key that __OnModelLoaded and GetModel compute, so the cache,
                // the template and later lookups all refer to one model.
                long mergeIndex = ALCommon.mergeInt(model.mainId, model.subId);
                if (_m_d2DModelCacheMap.TryGetValue(mergeIndex, out model2DCache))
                {
                    buildingView.Set2DModel(model, model2DCache.popItem());
                    buildingView.SetPosition(pos);
                    _delegate?.Invoke(info, buildingView);
                    _delegate = null;
                }
                else
                {
                    // On a miss every following step waits for the load callback, so a caller
                    // reading the returned view straight away sees it without a model.
                    WCGGModelResCore.instance.loadObj(model, (resObj) =>
                    {
                        // Stores the template first so that GetModel below can find it.
                        __OnModelLoaded(resObj);
                        WCGActor2DModelCache _tempModel2DCache = null;
                        // Checked again because another popItem for the same key may have created
                        // the cache while this load was pending; in that case the second branch
                        // simply pops from the existing cache.
                        if (!_m_d2DModelCacheMap.TryGetValue(mergeIndex, out _tempModel2DCache))
                        {
                            _tempModel2DCache                           = new WCGActor2DModelCache(model);
                            _m_d2DModelCacheMap.Add(mergeIndex, _tempModel2DCache);
                            GameObject inGo = GetModel(model);
                            if (null == inGo)
                            {
                                Debug.LogError("Can not Find preload model for " + model.mainId + "-" + model.subId);
                                // On this path _delegate is not invoked, so the caller gets no
                                // callback for this view.
                                return;
                            }
                            WCGActorModel actorModel = inGo.GetComponent<WCGActorModel>();
                            if (null == actorModel)
                            {
                                Debug.LogError("Can not Find ActorModel for 2d model for " + model.mainId + "-" + model.subId);
                                return;
                            }
                            // The new cache is seeded from the template's WCGActorModel before its
                            // first popItem.
                            _tempModel2DCache.init(actorModel);
                            buildingView.Set2DModel(model, _tempModel2DCache.popItem());
                            buildingView.SetPosition(pos);
                            buildingView.RefreshModelScale();
                        }
                        else
                        {
                            buildingView.Set2DModel(model, _tempModel2DCache.popItem());
                            buildingView.SetPosition(pos);
                            buildingView.RefreshModelScale();
                        }

                        _delegate?.Invoke(info, buildingView);
                        // Nulling the captured variable stops the delegate from running a second
                        // time if this callback is invoked again.
                        _delegate = null;
                    });
                }
            }
            else if (info.RefData.ModelType == EnumModelType.MODEL_3D)
            {

                // The 3D path mirrors the 2D one, but it uses its own cache map and seeds from a
                // WCGActorRace component.
                WCGActor3DModelCache model3DCache = null;
                long mergeIndex = ALCommon.mergeInt(model.mainId, model.subId);
                if (_m_d3DModelCacheMap.TryGetValue(mergeIndex, out model3DCache))
                {
                    buildingView.Set3DModel(model, model3DCache.popItem());
                    buildingView.SetPosition(pos);
                    _delegate?.Invoke(info, buildingView);
                    _delegate = null;
                }
                else
                {
                    WCGGModelResCore.instance.loadObj(model, (resObj) =>
                    {
                        __OnModelLoaded(resObj);
                        WCGActor3DModelCache _tempModel3DCache = null;
                        if (!_m_d3DModelCacheMap.TryGetValue(mergeIndex, out _tempModel3DCache))
                        {
                            _tempModel3DCache = new WCGActor3DModelCache(model);
                            _m_d3DModelCacheMap.Add(mergeIndex, _tempModel3DCache);
                            // Like the 2D path, this callback passes resObj to __OnModelLoaded
                            // first, so GetModel can read the template from _m_dModelMap.
                            GameObject inGo = GetModel(model);
                            if (null == inGo)
                            {
                                Debug.LogError("Can not Find preload model for " + model.mainId + "-" + model.subId);
                                return;
                            }
                            WCGActorRace actorModel = inGo.GetComponent<WCGActorRace>();
                            if (null == actorModel)
                            {
                                Debug.LogError("Can not Find WCGActorRace for 3d model for " + model.mainId + "-" + model.subId);
                                return;
                            }
                            _tempModel3DCache.init(actorModel);
                            buildingView.Set3DModel(model, _tempModel3DCache.popItem());
                            buildingView.SetPosition(pos);
                        }
                        else
                        {
                            buildingView.Set3DModel(model, _tempModel3DCache.popItem());
                            buildingView.SetPosition(pos);
                        }

                        _delegate?.Invoke(info, buildingView);
                        _delegate = null;

                    });
                    
                }
            }

            // A ModelType that is neither MODEL_2D nor MODEL_3D gets a view with no model, and
            // _delegate is never called.
            return buildingView;
        }


        /// <summary>
        /// Keeps only the first template per key: later loads of the same model are ignored, so
        /// each key creates one object in _m_alResObjList. A null result is skipped, which leaves
        /// GetModel returning null for that key.
        /// </summary>
        private void __OnModelLoaded(_ATALObjResObj<GameObject> _modelResObj)
        {
            if (null == _modelResObj)
                return;
            long merge = ALCommon.mergeInt(_modelResObj.mainId, _modelResObj.subId);
            if (_m_dModelMap.ContainsKey(merge))
                return;
            _m_dModelMap[merge] = _modelResObj.createObj(_m_alResObjList, true);
        }


        /// <summary>
        /// Looks up the template stored by __OnModelLoaded. A missing template is logged only when
        /// mainId is above zero and _log is true; in every case null comes back.
        /// </summary>
        private GameObject GetModel(WCGModelIndex _modelIndex, bool _log = true)
        {
            if (null == _modelIndex)
                return null;
            long merge      = ALCommon.mergeInt(_modelIndex.mainId, _modelIndex.subId);
            GameObject outGo = null;
            _m_dModelMap.TryGetValue(merge, out outGo);
            if (_modelIndex.mainId > 0 && null == outGo)
            {
                if(_log)
                    Debug.LogError(_modelIndex + "模型资源不存在");
            }
            return outGo;
        }


        /// <summary>
        /// Gives a 2D instance back to its cache. When no cache exists for the key, for example
        /// after discard has cleared the maps, the instance is released instead. Null arguments are
        /// ignored.
        /// </summary>
        public void pushBack2DCacheItem(WCGModelIndex _model, WCGActorModel _go)
        {
            if (null == _go || null == _model)
                return;
            WCGActor2DModelCache model2DCache = null;
            long merge = ALCommon.mergeInt(_model.mainId, _model.subId);
            if (_m_d2DModelCacheMap.TryGetValue(merge, out model2DCache))
            {
                model2DCache.pushBackCacheItem(_go);
            }
            else
            {
                //CacheItem 被加入DontDestroy父节点，所以需要卸载
                ALCommon.releaseGameObj(_go);
            }
        }

        /// <summary>
        /// The 3D counterpart of pushBack2DCacheItem, with the same fallback to release when no
        /// cache exists for the key.
        /// </summary>
        public void pushBack3DCacheItem(WCGModelIndex _model, WCGActorRace _go)
        {
            if (null == _go || null == _model)
                return;
            WCGActor3DModelCache model3DCache = null;
            long merge = ALCommon.mergeInt(_model.mainId, _model.subId);
            if (_m_d3DModelCacheMap.TryGetValue(merge, out model3DCache))
            {
                model3DCache.pushBackCacheItem(_go);
            }
            else
            {
                //CacheItem 被加入DontDestroy父节点，所以需要卸载
                ALCommon.releaseGameObj(_go);
            }
        }

        /// <summary>
        /// Templates are only dropped from the map here; the objects themselves are released with
        /// _m_alResObjList below. Each cache discards its own instances before its map is cleared.
        /// </summary>
        public void discard()
        {
            _m_dModelMap.Clear();
            foreach (var _value2dCache in _m_d2DModelCacheMap.Values)
            {
                _value2dCache.discard();
            }
            _m_d2DModelCacheMap.Clear();
            foreach (var _value3dCache in _m_d3DModelCacheMap.Values)
            {
                _value3dCache.discard();
            }
            _m_d3DModelCacheMap.Clear();
            _m_alResObjList.discard();



            // With buildingRoot back to null, a later Init builds a fresh root, which popItem
            // needs before use.
            GameObject.Destroy(buildingRoot);
            buildingRoot = null;
        }
    }
}
