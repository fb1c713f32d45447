/*
 * Builds, pools and hands out the bubble models shown above city buildings, plus the resource
 * parts that fly out of resource buildings. PreLoadBubble gathers each distinct mainId/subId pair
 * from the general table, from two fixed indexes and from each BuildingInfo row, then asks
 * BubbleModelResCore to load them. Every load callback first runs _onModelLoaded, which stores one
 * template per merged key in _m_dModelMap, and then fills a per-key cache from that template. The
 * two PopItem overloads take instances from those caches, loading on demand when a key has none,
 * and the PushBack methods return instances to them. GetBubbleModelByType picks the index a
 * building shows from live game state, and Discard tears everything down.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class BuildingBubbleFactory
    {
        /// <summary>
        /// Container handed to createObj for every template made in _onModelLoaded; Discard calls
        /// discard on it once the caches are gone.
        /// </summary>
        ALResObjListContainer _m_alResObjList;
        /// <summary>
        /// Shared index returned for the idle states of Ordnance, Institute, PetSchool, the
        /// barracks and Castle. It stays null until PreLoadBubble sets it, so PreLoadBubble must
        /// run before those branches of GetBubbleModelByType are used.
        /// </summary>
        ResourcesBubbleIndex buildingIdleBubbleIndex;

        /// <summary>
        /// Only allocates the containers; no model is requested until PreLoadBubble or a PopItem
        /// call.
        /// </summary>
        public BuildingBubbleFactory()
        {
            _m_alResObjList = new ALResObjListContainer();
            _m_dModelMap = new Dictionary<long, GameObject>();
            buildingCacheMap = new Dictionary<long, ResourcesBuildingBubbleCache>();
            resourcesPartCacheMap = new Dictionary<long, ResourcesPartCache>();
        }
		
		/// <summary>
		/// Collects indexes into two local dictionaries keyed by the merged id, so a pair shared by
		/// many buildings is requested once; for example, two rows that both name 6000/60 collapse
		/// into one entry. Main and sub bubbles go to the building set, and fly bubbles go to the
		/// part set.
		/// </summary>
		public void PreLoadBubble()
        {
            Dictionary<long, ResourcesBubbleIndex> dicBuildingCache = new Dictionary<long, ResourcesBubbleIndex>();
            Dictionary<long, ResourcesBubbleIndex> resourcesPartCache = new Dictionary<long, ResourcesBubbleIndex>();
            {
				// Kept in a field because GetBubbleModelByType returns this same instance; unlike
				// the table rows it is added without a zero check.
				buildingIdleBubbleIndex = new ResourcesBubbleIndex();
                buildingIdleBubbleIndex.mainId = GeneralTable.Instance.BuildingIdleSfx.Value.MainId;
                buildingIdleBubbleIndex.subId = GeneralTable.Instance.BuildingIdleSfx.Value.SubId;
                dicBuildingCache[ALCommon.mergeInt(buildingIdleBubbleIndex.mainId, buildingIdleBubbleIndex.subId)] = buildingIdleBubbleIndex;
                // These two fixed pairs are the ones GetBubbleModelByType writes directly for
                // Altar (6000/60) and Hospital (6000/1055), so they are preloaded with the rest.
                ResourcesBubbleIndex resourceFinishNormal = new ResourcesBubbleIndex();
                resourceFinishNormal.mainId = 6000;
                resourceFinishNormal.subId = 60;
                dicBuildingCache[ALCommon.mergeInt(6000, 60)] = resourceFinishNormal;
                ResourcesBubbleIndex hospitalFullHp = new ResourcesBubbleIndex();
                hospitalFullHp.mainId = 6000;
                hospitalFullHp.subId = 1055;
                dicBuildingCache[ALCommon.mergeInt(6000, 1055)] = hospitalFullHp;
                // Only the first entry (index 0) of each bubble list in a row is read.
                for (int i = 0; i < BuildingInfoTable.Count; i++)
                {
                    BuildingInfo info = BuildingInfoTable.BuildingInfos(i);
                    ResourcesBubbleIndex model = new ResourcesBubbleIndex();
                    int mainId = info.MainBubble(0).Value.MainId;
                    int subId = info.MainBubble(0).Value.SubId;
                    // Entries whose mainId is 0 are skipped, in line with PopItem, which returns
                    // null for a zero mainId.
                    if (mainId != 0)
                    {
                        model.mainId = mainId;
                        model.subId = subId;
                        long mergeIndex = ALCommon.mergeInt(model.mainId, model.subId);
                        dicBuildingCache[mergeIndex] = model;
                    }
                    mainId = info.SubBubble(0).Value.MainId;
                    subId = info.SubBubble(0).Value.SubId;
                    if (mainId != 0)
                    {
                        // A new instance per entry, because the dictionary still holds a reference
                        // to the object stored before.
                        model = new ResourcesBubbleIndex();
                        model.mainId = mainId;
                        model.subId = subId;
                        long mergeIndex = ALCommon.mergeInt(model.mainId, model.subId);
                        dicBuildingCache[mergeIndex] = model;
                    }
                    mainId = info.FlyBubble(0).Value.MainId;
                    subId = info.FlyBubble(0).Value.SubId;
                    if (mainId != 0)
                    {
                        model = new ResourcesBubbleIndex();
                        model.mainId = mainId;
                        model.subId = subId;
                        long mergeIndex = ALCommon.mergeInt(model.mainId, model.subId);
                        // Fly bubbles feed the part caches used by the ResourcesPart PopItem, not
                        // the building caches.
                        resourcesPartCache[mergeIndex] = model;
                    }
                }
            }
            // Loading starts only after both sets are complete, so this method requests each
            // distinct key once; a PopItem already waiting on the same key is covered by the
            // second map check inside the callbacks.
            foreach (ResourcesBubbleIndex model in dicBuildingCache.Values)
            {
                LoadBuildingBubble(model);
            }
            foreach (ResourcesBubbleIndex model in resourcesPartCache.Values)
            {
                LoadResourcesPart(model);
            }
        }

        /// <summary>
        /// Requests the model for one building bubble key and, when its callback fires, turns the
        /// loaded template into a ResourcesBuildingBubbleCache. A key that already has a cache is
        /// skipped before any request is made.
        /// </summary>
        void LoadBuildingBubble(ResourcesBubbleIndex model)
        {
            ResourcesBuildingBubbleCache tmpCache = null;
            // mergeInt combines the two ids into the long key that every map here uses.
            long mergeIndex = ALCommon.mergeInt(model.mainId, model.subId);

            if (!buildingCacheMap.TryGetValue(mergeIndex, out tmpCache))
            {
                BubbleModelResCore.instance.loadObj(model, (_ATALObjResObj<GameObject> resObj) =>
                {
                    this._onModelLoaded(resObj);
                    // Checked again inside the callback because another request for the same key
                    // may have created the cache first; without this check Dictionary.Add would
                    // throw on the duplicate key.
                    if (!buildingCacheMap.TryGetValue(mergeIndex, out tmpCache))
                    {
                        tmpCache = new ResourcesBuildingBubbleCache();
                        // The cache is registered before the template lookup, so the key has an
                        // entry even when the lookup below returns early without init.
                        buildingCacheMap.Add(mergeIndex, tmpCache);

                        // Reads the template _onModelLoaded has just stored; it is null when
                        // resObj was null or createObj gave nothing.
                        GameObject tmpBubble = GetModel(model);
                        if (null == tmpBubble)
                        {
                            Debug.LogError("Can not Find bubble preload model for " + model.mainId + "-" + model.subId);
                            return;
                        }
                        tmpCache.init(tmpBubble);
                    }
                });
            }
        }

        /// <summary>
        /// Same flow as LoadBuildingBubble, but for flying parts, using resourcesPartCacheMap and
        /// ResourcesPartCache. The two maps are separate, so one key can have both a building cache
        /// and a part cache.
        /// </summary>
        void LoadResourcesPart(ResourcesBubbleIndex model)
        {
            ResourcesPartCache tmpCache = null;
            long mergeIndex = ALCommon.mergeInt(model.mainId, model.subId);

            if (!resourcesPartCacheMap.TryGetValue(mergeIndex, out tmpCache))
            {
                BubbleModelResCore.instance.loadObj(model, (_ATALObjResObj<GameObject> resObj) =>
                {
                    this._onModelLoaded(resObj);
                    if (!resourcesPartCacheMap.TryGetValue(mergeIndex, out tmpCache))
                    {
                        tmpCache = new ResourcesPartCache();
                        resourcesPartCacheMap.Add(mergeIndex, tmpCache);

                        GameObject tmpBubble = GetModel(model);
                        if (null == tmpBubble)
                        {
                            Debug.LogError("Can not Find bubble preload model for " + model.mainId + "-" + model.subId);
                            return;
                        }
                        tmpCache.init(tmpBubble);
                    }
                });
            }
        }

        /// <summary>
        /// Returns the BuildingBubble at once, but its model may arrive later. With a cache, the
        /// model and _delegate are applied before returning; otherwise both happen in the load
        /// callback, so callers that need the model should rely on _delegate. Returns null, without
        /// any load, when the chosen index has mainId 0.
        /// </summary>
        public BuildingBubble PopItem(BaseBuildingModel info, CityBuildingView view, Action<BuildingBubble> _delegate = null)
        {
            BuildingBubble bubble = new BuildingBubble(info, view);
            // Passing the bubble lets GetBubbleModelByType set its BubbleType while choosing the
            // index.
            ResourcesBubbleIndex model = GetBubbleModelByType(info, bubble);
            // For example, a Hospital that is not in Cure and has no wounded keeps the default
            // index, so no bubble is created.
            if (model.mainId == 0)
            {
                return null;
            }
            ResourcesBuildingBubbleCache tmpCache = null;
            long mergeIndex = ALCommon.mergeInt(model.mainId, model.subId);
            if (buildingCacheMap.TryGetValue(mergeIndex, out tmpCache))
            {
                // popItem supplies the instance for this bubble, which is later handed back
                // through PushBackBubbleCacheItem.
                SetResourcesModel(bubble, model, tmpCache.popItem());
                if (_delegate != null)
                    _delegate(bubble);
            }
            else
            {
                // No cache exists yet for this key, so the model is loaded now and the cache is
                // built in the callback, as LoadBuildingBubble does, before the bubble is finished
                // there.
                BubbleModelResCore.instance.loadObj(model, (_ATALObjResObj<GameObject> resObj) =>
                {
                    this._onModelLoaded(resObj);
                    // The first branch creates the cache for this key; the second covers a cache
                    // that another load's callback created in between.
                    if (!buildingCacheMap.TryGetValue(mergeIndex, out tmpCache))
                    {
                        tmpCache = new ResourcesBuildingBubbleCache();
                        buildingCacheMap.Add(mergeIndex, tmpCache);

                        GameObject tmpBubble = GetModel(model);
                        if (null == tmpBubble)
                        {
                            Debug.LogError("Can not Find bubble preload model for " + model.mainId + "-" + model.subId);
                            return;
                        }
                        GameObject go = tmpBubble;
                        if (null == go)
                        {
                            Debug.LogError("Can not Find GuiMonoResourcesBuildingBubble for" + model.mainId + "-" + model.subId);
                            return;
                        }
                        tmpCache.init(go);
                        SetResourcesModel(bubble, model, tmpCache.popItem());
                        if (_delegate != null)
                            _delegate(bubble);
                    }
                    else
                    {
                        // The cache was made by an earlier callback, so an instance is simply
                        // taken from it.
                        SetResourcesModel(bubble, model, tmpCache.popItem());
                        if (_delegate != null)
                            _delegate(bubble);
                    }
                });
            }

            return bubble;
        }

        /*
         * 建筑上飞出来的商品
         */
        public ResourcesPart PopItem(ResourcesBubbleIndex model, Vector3 pos, Vector3 rotating, Action<ResourcesPart> _delegate = null)
        {
            // The part is returned immediately. Model, position and rotation are applied either
            // now from the cache or later in the load callback, and _delegate runs only after they
            // are set. rotating goes to setEul, so it carries Euler angles.
            ResourcesPart part = new ResourcesPart();
            ResourcesPartCache tmpCache = null;
            long mergeIndex = ALCommon.mergeInt(model.mainId, model.subId);
            if (resourcesPartCacheMap.TryGetValue(mergeIndex, out tmpCache))
            {
                part.setModel(model, tmpCache.popItem());
                part.setPosition(pos);
                part.setEul(rotating);
                if (_delegate != null)
                    _delegate(part);
            }
            else
            {
                // Unlike the building overload, one path after the if covers both a freshly made
                // cache and a cache created by another load in between.
                BubbleModelResCore.instance.loadObj(model, (_ATALObjResObj<GameObject> resObj) =>
                {
                    this._onModelLoaded(resObj);
                    if (!resourcesPartCacheMap.TryGetValue(mergeIndex, out tmpCache))
                    {
                        tmpCache = new ResourcesPartCache();
                        resourcesPartCacheMap.Add(mergeIndex, tmpCache);

                        GameObject tmpBubble = GetModel(model);
                        if (null == tmpBubble)
                        {
                            Debug.LogError("Can not Find part preload model for " + model.mainId + "-" + model.subId);
                            return;
                        }
                        tmpCache.init(tmpBubble);
                    }
                    // Also reached when the cache already existed at callback time; only the
                    // missing-template case returns early and leaves the part without a model.
                    part.setModel(model, tmpCache.popItem());
                    part.setPosition(pos);
                    part.setEul(rotating);
                    if (_delegate != null)
                        _delegate(part);
                });
            }

            return part;
        }

        /// <summary>
        /// Maps a building's type and current game state to the bubble index to show, and
        /// optionally tags bubble with a BuildingBubbleType. Types not listed, and listed cases
        /// whose condition fails, return a fresh index left at its default ids, which PopItem
        /// rejects when mainId is 0. Branches returning buildingIdleBubbleIndex hand out the shared
        /// field instance rather than a copy, so callers must not change it.
        /// </summary>
        public ResourcesBubbleIndex GetBubbleModelByType(BaseBuildingModel info, BuildingBubble bubble = null)
        {
            ResourcesBubbleIndex buildingBubble = new ResourcesBubbleIndex();
            switch (info.RefData.BuildingType)
            {
                // For these types the cast assumes info is a ResourcesBuildingModel; any other
                // runtime type makes it throw InvalidCastException.
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                    {
                        // A full building shows its MainBubble and any other shows its SubBubble;
                        // both are tagged ResourceCollect.
                        if (((ResourcesBuildingModel)info).IsFull())
                        {
                            buildingBubble.mainId = info.RefData.MainBubble(0).Value.MainId;
                            buildingBubble.subId = info.RefData.MainBubble(0).Value.SubId;

                            if (bubble != null)
                            {
                                bubble.BubbleType = BuildingBubbleType.ResourceCollect;
                            }
                        }
                        else
                        {
                            buildingBubble.mainId = info.RefData.SubBubble(0).Value.MainId;
                            buildingBubble.subId = info.RefData.SubBubble(0).Value.SubId;
                            if (bubble != null)
                            {
                                bubble.BubbleType = BuildingBubbleType.ResourceCollect;
                            }
                        }
                    }
                    break;
                case EnumBuildingType.Ordnance:
                    {
                        // Only the head of upgradeQueue is checked, and an empty queue means the
                        // idle bubble.
                        if (ApparatusModel.instance.upgradeQueue.Count > 0)
                        {
                            ApparatusItemModel model = ApparatusModel.instance.upgradeQueue[0];
                            // An upgrade whose UpgradeTime is at or below FreeTime gets the main
                            // bubble; for example, UpgradeTime 300 with FreeTime 300 counts as
                            // free, while 301 does not.
                            if (model.UpgradeTime <= CharacterMgr.instance.FreeTime)
                            {
                                buildingBubble.mainId = info.RefData.MainBubble(0).Value.MainId;
                                buildingBubble.subId = info.RefData.MainBubble(0).Value.SubId;
                                if (bubble != null)
                                {
                                    bubble.BubbleType = BuildingBubbleType.ApparatusFree;
                                }
                            }
                            else
                            {
                                buildingBubble.mainId = info.RefData.SubBubble(0).Value.MainId;
                                buildingBubble.subId = info.RefData.SubBubble(0).Value.SubId;
                                if (bubble != null)
                                {
                                    bubble.BubbleType = BuildingBubbleType.ApparatusUpgrade;
                                }
                            }
                        }
                        else
                        {
                            buildingBubble = buildingIdleBubbleIndex;
                            if (bubble != null)
                            {
                                bubble.BubbleType = BuildingBubbleType.ApparatusIdle;
                            }
                        }
                    }
                    break;
                case EnumBuildingType.Institute:
                    {
                        bool bIsFree = false;
                        // Unlike Ordnance and PetSchool, every queued item is scanned, and the
                        // first one within FreeTime wins.
                        for (int i = 0; i < ScienceModel.instance.upgradeQueue.Count; i++)
                        {
                            ScienceItemModel model = ScienceModel.instance.upgradeQueue[i];
                            if (model.UpgradeTime <= CharacterMgr.instance.FreeTime)
                            {
                                buildingBubble.mainId = info.RefData.MainBubble(0).Value.MainId;
                                buildingBubble.subId = info.RefData.MainBubble(0).Value.SubId;
                                if (bubble != null)
                                {
                                    bubble.BubbleType = BuildingBubbleType.ScienceFree;
                                }
                                bIsFree = true;
                                break;
                            }
                        }

                        if (!bIsFree)
                        {
                            // Counts free upgrade slots. With HoldScienceUpgradeNum 2 and one
                            // queued item this gives 1, so the idle bubble shows; with two queued
                            // items it gives 0, and the research SubBubble shows instead.
                            int idleNum = CharacterMgr.instance.HoldScienceUpgradeNum - ScienceModel.instance.upgradeQueue.Count;

                            if (idleNum > 0)
                            {
                                buildingBubble = buildingIdleBubbleIndex;
                                if (bubble != null)
                                {
                                    bubble.BubbleType = BuildingBubbleType.ScienceIdle;
                                }
                            }
                            else
                            {
                                buildingBubble.mainId = info.RefData.SubBubble(0).Value.MainId;
                                buildingBubble.subId = info.RefData.SubBubble(0).Value.SubId;
                                if (bubble != null)
                                {
                                    bubble.BubbleType = BuildingBubbleType.ScienceResearch;
                                }
                            }
                        }
                    }
                    break;
                case EnumBuildingType.PetSchool:
                    {
                        // Same rules as Ordnance, applied to AstrologyModel's queue.
                        if (AstrologyModel.instance.upgradeQueue.Count > 0)
                        {
                            AstrologyItemModel model = AstrologyModel.instance.upgradeQueue[0];
                            if (model.UpgradeTime <= CharacterMgr.instance.FreeTime)
                            {
                                buildingBubble.mainId = info.RefData.MainBubble(0).Value.MainId;
                                buildingBubble.subId = info.RefData.MainBubble(0).Value.SubId;
                                if (bubble != null)
                                {
                                    bubble.BubbleType = BuildingBubbleType.PetSchoolFree;
                                }
                            }
                            else
                            {
                                buildingBubble.mainId = info.RefData.SubBubble(0).Value.MainId;
                                buildingBubble.subId = info.RefData.SubBubble(0).Value.SubId;
                                if (bubble != null)
                                {
                                    bubble.BubbleType = BuildingBubbleType.PetSchoolResearch;
                                }
                            }
                        }
                        else
                        {
                            buildingBubble = buildingIdleBubbleIndex;
                            if (bubble != null)
                            {
                                bubble.BubbleType = BuildingBubbleType.PetSchoolIdle;
                            }
                        }
                    }
                    break;
                case EnumBuildingType.Barracks:
                case EnumBuildingType.MagicBarracks:
                    {
                        // A null recruiting entry gives the idle bubble; any recruiting value
                        // shows the SubBubble.
                        if (((ArmyBuildingModel)info).recruiting == null)
                        {
                            buildingBubble = buildingIdleBubbleIndex;
                            if (bubble != null)
                            {
                                bubble.BubbleType = BuildingBubbleType.ArmyIdle;
                            }
                        }
                        else
                        {
                            buildingBubble.mainId = info.RefData.SubBubble(0).Value.MainId;
                            buildingBubble.subId = info.RefData.SubBubble(0).Value.SubId;
                            if (bubble != null)
                            {
                                bubble.BubbleType = BuildingBubbleType.ArmyRecruitOrCure;
                            }
                        }
                    }
                    break;
                case EnumBuildingType.Hospital:
                    {
                        // During Cure the SubBubble shows. Otherwise the fixed 6000/1055 index is
                        // used only when GetWoundedAllNum() is above zero; with none, the index
                        // keeps its defaults.
                        if (((ArmyBuildingModel)info).BuildingState == ArmyBuildingState.Cure)
                        {
                            buildingBubble.mainId = info.RefData.SubBubble(0).Value.MainId;
                            buildingBubble.subId = info.RefData.SubBubble(0).Value.SubId;
                            if (bubble != null)
                            {
                                bubble.BubbleType = BuildingBubbleType.ArmyRecruitOrCure;
                            }
                        }
                        else
                        {
                            bool _isFullHp = ((ArmyBuildingModel)info).GetWoundedAllNum() > 0;
                            if (_isFullHp)
                            {
                                buildingBubble.mainId = 6000;
                                buildingBubble.subId = 1055;
                                if (bubble != null)
                                {
                                    bubble.BubbleType = BuildingBubbleType.ArmyRecruitOrCure;
                                }
                            }
                        }
                    }
                    break;
                case EnumBuildingType.Altar:
                    {
                        // Altar and Castle get a bubble only while their manager reports a free
                        // draw or an empty job, the same tests IsNeedCreateBubble makes; both tag
                        // the bubble ArmyRecruitOrCure.
                        if (DrawCardMgr.instance.IsFreeDrawCard())
                        {
                            buildingBubble.mainId = 6000;
                            buildingBubble.subId = 60;
                            if (bubble != null)
                            {
                                bubble.BubbleType = BuildingBubbleType.ArmyRecruitOrCure;
                            }
                        }
                    }
                    break;
                case EnumBuildingType.Castle:
                    {
                        if (BuildingSetJobMgr.instance.ExistEmptyJob())
                        {
                            buildingBubble = buildingIdleBubbleIndex;
                            if (bubble != null)
                            {
                                bubble.BubbleType = BuildingBubbleType.ArmyRecruitOrCure;
                            }
                        }
                    }
                    break;
            }

            return buildingBubble;
        }

        /// <summary>
        /// For resource buildings this is the negation of IsShowBubble, the opposite of
        /// IsNeedCreateBubble for the same state. Every other type reports false, so this check
        /// never removes their bubbles.
        /// </summary>
        public bool IsRemoveBubble(BaseBuildingModel info)
        {
            switch (info.RefData.BuildingType)
            {
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                    return !((ResourcesBuildingModel)info).IsShowBubble();

            }

            return false;
        }

        /// <summary>
        /// Decides whether a bubble should be created at all. The six types that return true can
        /// still get an index with mainId 0 from GetBubbleModelByType, for example a Hospital with
        /// no wounded, and PopItem then returns null.
        /// </summary>
        public bool IsNeedCreateBubble(BaseBuildingModel info)
        {
            switch (info.RefData.BuildingType)
            {
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                    return ((ResourcesBuildingModel)info).IsShowBubble();
                case EnumBuildingType.CityWall:
                case EnumBuildingType.Warehouse:
                case EnumBuildingType.RecycleBin:
                case EnumBuildingType.Mintage:
                    return false;
                case EnumBuildingType.Institute:
                case EnumBuildingType.Barracks:
                case EnumBuildingType.Hospital:
                case EnumBuildingType.Ordnance:
                case EnumBuildingType.PetSchool:
                case EnumBuildingType.MagicBarracks:
                    return true;
                case EnumBuildingType.Altar:
                    return DrawCardMgr.instance.IsFreeDrawCard();
                case EnumBuildingType.Castle:
                    return BuildingSetJobMgr.instance.ExistEmptyJob();
            }

            // Types not named in the switch fall through to false.
            return false;
        }

        /// <summary>
        /// Reads only the first FlyBubble entry, the same one PreLoadBubble preloads into the part
        /// caches.
        /// </summary>
        public ResourcesBubbleIndex GetPartModelByType(ResourcesBuildingModel info)
        {
            ResourcesBubbleIndex buildingBubble = new ResourcesBubbleIndex();
            buildingBubble.mainId = info.RefData.FlyBubble(0).Value.MainId;
            buildingBubble.subId = info.RefData.FlyBubble(0).Value.SubId;

            return buildingBubble;
        }

        /// <summary>
        /// Guards against a null index before passing the index and the pooled instance to the
        /// bubble.
        /// </summary>
        void SetResourcesModel(BuildingBubble bubble, ResourcesBubbleIndex model, GameObject _model)
        {
            if (model != null)
            {
                bubble.SetModel(model, _model);
            }
        }

        /// <summary>
        /// Stores one template per merged key. The first load for a key wins and later callbacks
        /// for that key are ignored, so each template is created once through createObj into
        /// _m_alResObjList. A null resObj leaves the map unchanged, and GetModel then returns null.
        /// </summary>
        void _onModelLoaded(_ATALObjResObj<GameObject> _modelResObj)
        {
            if (_modelResObj == null)
            {
                return;
            }
            long _mergeIndex = ALCommon.mergeInt(_modelResObj.mainId, _modelResObj.subId);
            if (_m_dModelMap.ContainsKey(_mergeIndex))
            {
                return;
            }
            _m_dModelMap[_mergeIndex] = _modelResObj.createObj(_m_alResObjList, true);
        }
        /// <summary>
        /// Looks up the template stored by _onModelLoaded without loading anything. It logs only
        /// when mainId is positive, so a zero or negative id returns null silently; pass false for
        /// _log to suppress the message.
        /// </summary>
        GameObject GetModel(WCGModelIndex _modelIndex, bool _log = true)
        {
            if (_modelIndex == null)
            {
                return null;
            }
            long _mergeIndex = ALCommon.mergeInt(_modelIndex.mainId, _modelIndex.subId);
            GameObject _modelObj = null;
            _m_dModelMap.TryGetValue(_mergeIndex, out _modelObj);
            if (_modelIndex.mainId > 0 && _modelObj == null)
            {
                if (_log)
                {
                    Debug.LogError(_modelIndex + "模型资源不存在");
                }
            }

            return _modelObj;
        }

        /// <summary>
        /// Same lookup for ResourcesBubbleIndex, the overload that every load callback here uses.
        /// </summary>
        GameObject GetModel(ResourcesBubbleIndex _modelIndex, bool _log = true)
        {
            if (_modelIndex == null)
            {
                return null;
            }
            long _mergeIndex = ALCommon.mergeInt(_modelIndex.mainId, _modelIndex.subId);
            GameObject _modelObj = null;
            _m_dModelMap.TryGetValue(_mergeIndex, out _modelObj);
            if (_modelIndex.mainId > 0 && _modelObj == null)
            {
                if (_log)
                {
                    Debug.LogError(_modelIndex + "模型资源不存在");
                }
            }

            return _modelObj;
        }

        /// <summary>
        /// Returns a bubble instance to the cache for its key. When no cache exists, for example
        /// after Discard cleared the maps, the object is released with ALCommon.releaseGameObj
        /// instead; null arguments are ignored.
        /// </summary>
        public void PushBackBubbleCacheItem(ResourcesBubbleIndex _model, GameObject _go)
        {
            if (null == _go || _model == null)
            {
                return;
            }
            ResourcesBuildingBubbleCache tmpCache = null;
            long mergeIndex = ALCommon.mergeInt(_model.mainId, _model.subId);
            if (buildingCacheMap.TryGetValue(mergeIndex, out tmpCache))
                tmpCache.pushBackCacheItem(_go);
            else
                ALCommon.releaseGameObj(_go);
        }

        /// <summary>
        /// Part counterpart that checks only resourcesPartCacheMap, so parts must come back here
        /// rather than through PushBackBubbleCacheItem.
        /// </summary>
        public void PushBackPartCacheItem(ResourcesBubbleIndex _model, GameObject _go)
        {
            if (null == _go || _model == null)
            {
                return;
            }
            ResourcesPartCache tmpCache = null;
            long mergeIndex = ALCommon.mergeInt(_model.mainId, _model.subId);
            if (resourcesPartCacheMap.TryGetValue(mergeIndex, out tmpCache))
                tmpCache.pushBackCacheItem(_go);
            else
                ALCommon.releaseGameObj(_go);
        }

        /// <summary>
        /// Clears the templates and both cache maps, then the resource list and BubbleModelResCore.
        /// Afterwards no key has a cache, so PopItem loads again on demand and PreLoadBubble can be
        /// rerun.
        /// </summary>
        public void Discard()
        {
            _m_dModelMap.Clear();
            foreach (var vv in buildingCacheMap.Values)
            {
                // Each cache is discarded before its map is cleared, because Clear drops the only
                // references held here.
                vv.discard();
            }
            buildingCacheMap.Clear();
            foreach (var vv in resourcesPartCacheMap.Values)
            {
                vv.discard();
            }
            resourcesPartCacheMap.Clear();
            _m_alResObjList.discard();
            BubbleModelResCore.instance.discard();

        }
    }
}
