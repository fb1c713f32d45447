/*
 * Keeps the client-side record of every building in the city and derives from it the lists and
 * counts the city UI reads. Buildings are built from server records or table ids by the
 * CreateBuildingData overloads, which choose the model subclass by building type, and are then
 * registered with AddBuildingInMap. AddBuildingInMap adds each one to a master list, to an
 * upgradable subset and to an index by table id. SetBuildingBehavior parses each building's
 * type-specific payload into that building or into other singleton models, and usually raises a
 * bubble-change message. A per-frame UPDATE message drives every building's own update until
 * Release unregisters it. The sorted upgrade list, the upgrade queue and the running count of army
 * buildings are recomputed only when their methods are called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GC2GS;
using SLGGame.RefData;
using SLGGame.Trunk;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public class CityBuildModel : Singleton<CityBuildModel>
    {
        /// <summary>
        /// Cached result of RefreshArmsBuildingRuningCount; it stays stale until that method runs
        /// again.
        /// </summary>
        private int armsBuildingRuningCount;

        public CityBuildModel()
        {
            // Being a singleton, this runs once, on first access to the instance, so the UPDATE
            // handler is registered once until Release removes it.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _update);
        }

        /// <summary>
        /// Empties all four collections together so the master list, the upgradable subset, the
        /// upgrade queue and the id index stay consistent. The UPDATE registration is kept, so the
        /// instance can be refilled afterwards.
        /// </summary>
        public void ClearData()
        {
            buildingInfos.Clear();
            canUpgradeList.Clear();
            upgradeQueue.Clear();
            buildingIdDict.Clear();
            Singleton<BuildingBubbleMgr>.instance.Discard();
        }

        public void Release()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _update);
        }

        private void _update(object _objs)
        {
            // Walking backwards means an entry that removes itself from buildingInfos during its
            // own update does not shift the entries still to be visited.
            if (buildingInfos.Count > 0)
            {
                for (var i = buildingInfos.Count - 1; i >= 0; i--)
                {
                    var info = buildingInfos[i];
                    info._update(null);
                }
            }
        }

        /// <summary>
        /// Dispatches on the building's table type to decode its feature payload. A null or empty
        /// payload returns at once, leaving the building's current state as it was. Types with no
        /// case here, for example Altar, are ignored. The casts below rely on CreateBuildingData
        /// having built the matching subclass for each type; a model of another class would throw
        /// InvalidCastException.
        /// </summary>
        public void SetBuildingBehavior(byte[] strData, BaseBuildingModel info)
        {
            if (strData == null || strData.Length <= 0)
            {
                return;
            }
            var refData = info.RefData;
            var type = refData.BuildingType;
            switch (type)
            {
                case EnumBuildingType.MagicBarracks:
                    {
                        var feature = new GC2GS_Barracks_Feature();
                        feature.readPackage(strData);
                        var buildingInfo = (ArmyBuildingModel)info;
                        // Recruiting state is reset before the payload is applied, so a payload
                        // with recruit type 0 leaves the building idle instead of keeping an old
                        // recruit.
                        buildingInfo.recruiting = null;
                        buildingInfo.BuildingState = ArmyBuildingState.None;
                        buildingInfo.SetManageTime(0);
                        buildingInfo.SetManageTotalTime(0);
                        if (feature.getRecruitingInfo().getType() != 0)
                        {
                            var refTypeData = SoliderDocTable.SoliderDocsByKey(feature.getRecruitingInfo().getType());
                            // The recruit is applied only when the soldier's table entry names
                            // this same barracks kind. A normal-barracks soldier reported on a
                            // magic barracks leaves it at None.
                            if (refTypeData.BarracksType == EnumBarracksType.MagicBarracks)
                            {
                                buildingInfo.SetRecruiting(feature.getRecruitingInfo().getType(), feature.getRecruitingInfo().getQuanity());
                                buildingInfo.BuildingState = ArmyBuildingState.Recruit;
                            }
                        }
                        SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
                        break;
                    }
                case EnumBuildingType.Barracks:
                    {
                        var feature = new GC2GS_Barracks_Feature();
                        feature.readPackage(strData);
                        var buildingInfo = (ArmyBuildingModel)info;
                        // Same reset-then-apply sequence as the magic barracks, but it accepts
                        // only soldiers whose BarracksType is Barracks.
                        buildingInfo.recruiting = null;
                        buildingInfo.BuildingState = ArmyBuildingState.None;
                        buildingInfo.SetManageTime(0);
                        buildingInfo.SetManageTotalTime(0);
                        if (feature.getRecruitingInfo().getType() != 0)
                        {
                            var refTypeData = SoliderDocTable.SoliderDocsByKey(feature.getRecruitingInfo().getType());
                            if (refTypeData.BarracksType == EnumBarracksType.Barracks)
                            {
                                buildingInfo.SetRecruiting(feature.getRecruitingInfo().getType(), feature.getRecruitingInfo().getQuanity());
                                buildingInfo.BuildingState = ArmyBuildingState.Recruit;
                            }
                        }
                        SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
                        break;
                    }
                case EnumBuildingType.Hospital:
                    {
                        var feature = new GC2GS_Hospital_Feature();
                        feature.readPackage(strData);
                        var buildingInfo = (ArmyBuildingModel)info;
                        // The cure list is rebuilt from scratch on each payload, so entries no
                        // longer reported by the server disappear. The state becomes Cure only
                        // when at least one entry was added.
                        buildingInfo.cureingList.Clear();
                        buildingInfo.BuildingState = ArmyBuildingState.None;
                        buildingInfo.SetManageTime(0);
                        buildingInfo.SetManageTotalTime(0);
                        for (var i = 0; i < feature.getCuringWoundedInfo().Count; i++)
                        {
                            var cureInfo = feature.getCuringWoundedInfo()[i];
                            buildingInfo.AddCureModel(cureInfo.getType(), cureInfo.getQuanity());
                        }
                        if (feature.getCuringWoundedInfo().Count > 0)
                        {
                            buildingInfo.BuildingState = ArmyBuildingState.Cure;
                        }
                        SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
                        break;
                    }
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                    {
                        var buildingInfo = (ResourcesBuildingModel)info;
                        var feature = new GC2GS.p003_BldgOp.Extra.GC2GS_RsBldg_Feature();
                        feature.readPackage(strData);
                        // Only the stored reserves are refreshed here. The capacity comes
                        // separately from InitResourcesCapacity.
                        buildingInfo.Reserves = feature.getPreRs();
                        SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
                        break;
                    }
                case EnumBuildingType.Ordnance:
                    {
                        var feature = new GC2GS.p003_BldgOp.Extra.GC2GS_Ordnance_Feature();
                        feature.readPackage(strData);
                        for (var i = 0; i < feature.getApparatuses().Count; i++)
                        {
                            var id = feature.getApparatuses()[i];
                            var model = Singleton<ApparatusModel>.instance.GetApparatusById(id);
                            // Apparatus models are created only for ids the ApparatusModel does
                            // not already hold, so repeated payloads do not add duplicates.
                            if (model == null)
                            {
                                model = new ApparatusItemModel(id);
                                Singleton<ApparatusModel>.instance.AddApparatus(model);
                            }
                        }
                        SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
                        break;
                    }
                case EnumBuildingType.Institute:
                    {
                        var feature = new GC2GS.p003_BldgOp.Extra.GC2GS_Institute_Feature();
                        feature.readPackage(strData);
                        for (var i = 0; i < feature.getSciences().Count; i++)
                        {
                            var id = feature.getSciences()[i];
                            // A new item model is built for every id in the payload. Whether
                            // repeats are merged depends on AddScienceItemInfo.
                            var model = new ScienceItemModel(id);
                            Singleton<ScienceModel>.instance.AddScienceItemInfo(model);
                        }
                        SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
                        break;
                    }
                case EnumBuildingType.PetSchool:
                    {
                        var feature = new GC2GS.p003_BldgOp.Extra.GC2GS_Astrology_Feature();
                        feature.readPackage(strData);
                        for (var i = 0; i < feature.getSkill().Count; i++)
                        {
                            var id = feature.getSkill()[i];
                            // Works like the institute case: one new item per skill id, handed to
                            // the AstrologyModel.
                            var model = new AstrologyItemModel(id);
                            Singleton<AstrologyModel>.instance.AddScienceItemInfo(model);
                        }
                        SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
                        break;
                    }
                case EnumBuildingType.Castle:
                    {
                        var feature = new GC2GS.p003_BldgOp.Extra.GC2GS_Castle_Feature();
                        feature.readPackage(strData);
                        // The castle payload updates the global prosperity values and, unlike most
                        // cases, sends no bubble-change message.
                        Singleton<ProsperityModel>.instance.CurrentProsperity = feature.getProsperity();
                        Singleton<ProsperityModel>.instance.MaxProsperity = feature.getMaxProsperity();
                        Singleton<ProsperityModel>.instance.ReversionTime = feature.getRemainTm();
                        break;
                    }
                case EnumBuildingType.CityWall:
                    {
                        var feature = new GC2GS.p003_BldgOp.Extra.GC2GS_CityWall_Feature();
                        feature.readPackage(strData);
                        WallBuidlingModel buildingData = (WallBuidlingModel)info;
                        // The wall durability from the payload is cast to int to fit
                        // CurrentDurable. The wall case also sends no bubble message.
                        buildingData.CurrentDurable = (int)feature.getWallBlood();
                        buildingData.towerId = feature.getTowerId();
                        break;
                    }
            }
        }

        /// <summary>
        /// Returns the highest Level among buildings sharing this table id, or 0 when there are
        /// none. For example, two farms at levels 3 and 5 give 5.
        /// </summary>
        public int GetMaxLevel(int buildingId)
        {
            var level = 0;
            var infos = Singleton<CityBuildModel>.instance.GetSameTypeBuilding(buildingId);
            for (var i = 0; i < infos.Count; i++)
            {
                if (level < infos[i].Level)
                {
                    level = infos[i].Level;
                }
            }
            return level;
        }

        /// <summary>
        /// Same scan as GetMaxLevel, but returns the model that holds the highest level. Because
        /// the comparison is strict, the first building reaching that level wins ties. It returns
        /// null when no building exists or when every level is 0.
        /// </summary>
        public BaseBuildingModel GetMaxLevelBuildingModel(int buildingId)
        {

            BaseBuildingModel result = null;
            var level = 0;
            var infos = Singleton<CityBuildModel>.instance.GetSameTypeBuilding(buildingId);
            for (var i = 0; i < infos.Count; i++)
            {
                if (level < infos[i].Level)
                {
                    level = infos[i].Level;
                    result = infos[i];
                }
            }
            return result;
        }

        #region 建筑队列数据

        /// <summary>
        /// 建筑信息列表
        /// </summary>
        private List<BaseBuildingModel> buildingInfos = new List<BaseBuildingModel>();
        /// <summary>
        /// 可升级列表
        /// </summary>
        public List<BaseBuildingModel> canUpgradeList = new List<BaseBuildingModel>();
        /// <summary>
        /// 升级队列
        /// </summary>
        public List<BaseBuildingModel> upgradeQueue = new List<BaseBuildingModel>();
        /// <summary>
        /// 建筑相同的列表
        /// </summary>
        private Dictionary<int, List<BaseBuildingModel>> buildingIdDict = new Dictionary<int, List<BaseBuildingModel>>();

        /// <summary>
        /// Passes the recalculation flag to both requirement checks once per upgradable building,
        /// ahead of the sort. The comparator calls the same checks with false on every comparison.
        /// </summary>
        private void InitInfoBeforeSort(bool isNeedCalculateAgain)
        {
            for (var i = 0; i < canUpgradeList.Count; i++)
            {
                var back = canUpgradeList[i];
                back.IsAchieveRequireLevel(isNeedCalculateAgain);
                back.IsAchieveRequireItem(isNeedCalculateAgain);
            }
        }

        /// <summary>
        /// Orders canUpgradeList for display. Buildings at max level go last. Among the rest, ones
        /// currently upgrading come first, then ones meeting the level requirement, then ones
        /// meeting the item requirement, and finally lower RefData.Id first. For example, a non-max
        /// building that is upgrading sorts ahead of a non-max idle one whatever their ids are.
        /// </summary>
        public void SortUpgradeList(bool isNeedCalculateAgain = true)
        {
            InitInfoBeforeSort(isNeedCalculateAgain);
            canUpgradeList.Sort((info1, info2) =>
            {
                var IsRequireItem = info1.IsAchieveRequireItem(false);
                var IsRequireItem2 = info2.IsAchieveRequireItem(false);
                var IsRequireLevel = info1.IsAchieveRequireLevel(false);
                var IsRequireLevel2 = info2.IsAchieveRequireLevel(false);
                var isOneMaxLevel = info1.IsMaxLevel();
                var isTwoMaxLevel = info2.IsMaxLevel();

                // The max-level test is checked before any other key, so a maxed building that is
                // still flagged IsUpgrade still sinks to the end.
                if (isOneMaxLevel == true && isTwoMaxLevel == false)
                {
                    return 1;
                }
                else if (isOneMaxLevel == false && isTwoMaxLevel == true)
                {
                    return -1;
                }
                if (info1.IsUpgrade && !info2.IsUpgrade)
                {
                    return -1;
                }
                else if (!info1.IsUpgrade && info2.IsUpgrade)
                {
                    return 1;
                }
                else if (IsRequireLevel && !IsRequireLevel2)
                {
                    return -1;
                }
                else if (!IsRequireLevel && IsRequireLevel2)
                {
                    return 1;
                }

                else if (IsRequireItem && !IsRequireItem2)
                {
                    return -1;
                }
                else if (!IsRequireItem && IsRequireItem2)
                {
                    return 1;
                }
                // Last tie-breaker. Buildings sharing the same table id compare equal, and
                // List.Sort is not stable, so their relative order may change between sorts.
                if (info1.RefData.Id < info2.RefData.Id)
                {
                    return -1;
                }
                else if (info1.RefData.Id > info2.RefData.Id)
                {
                    return 1;
                }
                else
                {
                    return 0;
                }
            });
        }

        /// <summary>
        /// 增加建筑升级信息到队列中
        /// </summary>
        public void AddUpgradeInfo(BaseBuildingModel _info)
        {
            // A building with no remaining upgrade time is not queued. Entries are unique by
            // BuildingUid, so calling this twice for one building leaves one entry.
            if (_info.UpgradeTime <= 0)
            {
                return;
            }
            var isHave = false;
            for (var i = upgradeQueue.Count - 1; i >= 0; i--)
            {
                var model = upgradeQueue[i];
                if (_info.BuildingUid == model.BuildingUid)
                {
                    isHave = true;
                    break;
                }
            }
            if (!isHave)
            {
                upgradeQueue.Add(_info);
            }
        }

        /// <summary>
        /// 删除升级队列中的建筑信息
        /// </summary>
        public void RemoveUpgradeInfo(BaseBuildingModel _info)
        {
            // Removes at most one entry: the last one with a matching BuildingUid. It does nothing
            // when the building is not queued.
            for (var i = upgradeQueue.Count - 1; i >= 0; i--)
            {
                var model = upgradeQueue[i];
                if (_info.BuildingUid == model.BuildingUid)
                {
                    upgradeQueue.RemoveAt(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the live master list, not a copy. Adding to or removing from it directly would
        /// bypass the upgradable subset and the id index.
        /// </summary>
        public List<BaseBuildingModel> GetBuildingInfo()
        {
            return buildingInfos;
        }

        /// <summary>
        /// Chooses the model subclass from the table type: resource producers, army buildings
        /// (barracks, hospital, magic barracks), the wall, or the plain base model.
        /// SetBuildingBehavior, ReSetBuildingData and InitResourcesCapacity cast to these same
        /// subclasses, so the three mappings must stay in step.
        /// </summary>
        public BaseBuildingModel CreateBuildingData(GC2GS_BldgInfo info, RefData.BuildingInfo refData)
        {
            BaseBuildingModel buildingData = null;
            var buildingType = refData.BuildingType;
            switch (buildingType)
            {
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                    {
                        buildingData = new ResourcesBuildingModel(info, refData);
                    }
                    break;
                case EnumBuildingType.Barracks:
                case EnumBuildingType.Hospital:
                case EnumBuildingType.MagicBarracks:
                    {
                        buildingData = new ArmyBuildingModel(info, refData);
                    }
                    break;
                case EnumBuildingType.CityWall:
                    {
                        buildingData = new WallBuidlingModel(info, refData);
                    }
                    break;
                default:
                    {
                        buildingData = new BaseBuildingModel(info, refData);
                    }
                    break;
            }
            return buildingData;
        }

        /// <summary>
        /// Refreshes an existing model from a new server record. The 'as' casts route each call to
        /// the subclass's own ReSetData, so _bInfo has to be the subclass CreateBuildingData
        /// produced for this type. Otherwise the cast yields null and the call throws.
        /// </summary>
        public void ReSetBuildingData(GC2GS_BldgInfo info, RefData.BuildingInfo refData, BaseBuildingModel _bInfo)
        {
            var buildingType = refData.BuildingType;
            switch (buildingType)
            {
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                    {
                        (_bInfo as ResourcesBuildingModel).ReSetData(info);
                    }
                    break;
                case EnumBuildingType.Barracks:
                case EnumBuildingType.Hospital:
                case EnumBuildingType.MagicBarracks:
                    {
                        (_bInfo as ArmyBuildingModel).ReSetData(info);
                    }
                    break;
                case EnumBuildingType.CityWall:
                    {
                        (_bInfo as WallBuidlingModel).ReSetData(info);
                    }
                    break;
                default:
                    {
                        _bInfo.ReSetData(info);
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds a model from table data alone, with no server record, using the same
        /// type-to-subclass mapping as the overload above.
        /// </summary>
        public BaseBuildingModel CreateBuildingData(int id)
        {
            var refData = BuildingInfoTable.BuildingInfosByKey(id);
            BaseBuildingModel buildingData = null;
            var buildingType = refData.BuildingType;
            switch (buildingType)
            {
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                    {
                        buildingData = new ResourcesBuildingModel(refData);
                    }
                    break;
                case EnumBuildingType.Barracks:
                case EnumBuildingType.Hospital:
                case EnumBuildingType.MagicBarracks:
                    {
                        buildingData = new ArmyBuildingModel(refData);
                    }
                    break;
                case EnumBuildingType.CityWall:
                    {
                        buildingData = new WallBuidlingModel(refData);
                    }
                    break;
                default:
                    {
                        buildingData = new BaseBuildingModel(refData);
                    }
                    break;
            }
            return buildingData;
        }

        /// <summary>
        /// Sets storage capacity and registers bubbles for every building already in the master
        /// list, so buildings added after this call need those two steps done separately.
        /// </summary>
        public  void InitBuilding()
        {
            for (var i = 0; i < buildingInfos.Count; i++)
            {
                var info = buildingInfos[i];
                InitResourcesCapacity(info);
                InitBuildingBubble(info);
            }
        }

        /// <summary>
        /// Registers a building in the master list, in the upgradable subset when its table entry
        /// allows upgrades, and in the list indexed by table id. There is no duplicate check:
        /// adding the same model twice lists it twice everywhere.
        /// </summary>
        public void AddBuildingInMap(BaseBuildingModel building)
        {
            buildingInfos.Add(building);
            if (building.RefData.UpdateAble)
            {
                canUpgradeList.Add(building);
            }
            List<BaseBuildingModel> baseBuildingModels;
            if (buildingIdDict.TryGetValue(building.RefData.Id, out baseBuildingModels))
            {
                baseBuildingModels.Add(building);
            }
            else
            {
                baseBuildingModels = new List<BaseBuildingModel>();
                baseBuildingModels.Add(building);
                buildingIdDict[building.RefData.Id] = baseBuildingModels;
            }
        }

        /// <summary>
        /// Finds the first building with this uid and removes it from the upgradable subset, the id
        /// index and the master list. An unknown uid does nothing. The id-index list is kept even
        /// when it becomes empty, and upgradeQueue is not touched here.
        /// </summary>
        public void RemoveBuildingInMap(long _buildingUid)
        {
            BaseBuildingModel model = null;

            for (var i = 0; i < buildingInfos.Count; i++)
            {
                if (buildingInfos[i].BuildingUid == _buildingUid)
                {
                    model = buildingInfos[i];
                    break;
                }
            }
            if (model == null)
            {
                return;
            }
            if (model.RefData.UpdateAble && canUpgradeList.Contains(model))
            {
                canUpgradeList.Remove(model);
            }
            List<BaseBuildingModel> infos;
            if (buildingIdDict.TryGetValue(model.RefData.Id, out infos))
            {
                infos.Remove(model);
            }
            buildingInfos.Remove(model);
            model = null;
        }

        #endregion 建筑队列数据

        #region 工具方法
        /// <summary>
        /// Returns the indexed list for a table id, which is live, so later additions show up in
        /// it. For an unknown id it returns a new empty list that is not stored, so callers can
        /// loop without a null check.
        /// </summary>
        public List<BaseBuildingModel> GetSameTypeBuilding(int id)
        {
            
            List<BaseBuildingModel> infos;
            buildingIdDict.TryGetValue(id, out infos);
            if (infos == null)
            {
                infos = new List<BaseBuildingModel>();
            }

            return infos;
        }

        /// <summary>
        /// 根据组件获取对应的id
        /// </summary>
        public BaseBuildingModel GetBuildingInfoByViewId(int viewId)
        {
            // Linear scan for the first building whose ViewId matches. When nothing matches it
            // logs an error and returns null.
            for (var i = 0; i < buildingInfos.Count; i++)
            {
                var info = buildingInfos[i];
                if (viewId == info.ViewId)
                {
                    return info;
                }
            }

            Debug.LogError("找不到该建筑：" + viewId);

            return null;
        }

        /// <summary>
        /// True as soon as any building carries this table id.
        /// </summary>
        public bool IsHaveBuildingByRefdataId(int _Id)
        {
            for (var i = 0; i < buildingInfos.Count; i++)
            {
                var refdata = buildingInfos[i].RefData;
                if (refdata.Id == _Id)
                {
                    return true;
                }
            }
            return false;
        }

        public BaseBuildingModel GetBuildingInfoByUId(long uid)
        {
            // Same scan by server uid. A miss logs only at normal level and returns null.
            for (var i = 0; i < buildingInfos.Count; i++)
            {
                var info = buildingInfos[i];
                if (uid == info.BuildingUid)
                {
                    return info;
                }
            }

            Debug.Log("找不到该uid建筑：" + uid);

            return null;
        }

        public BaseBuildingModel GetBuildingInfoByBuildingType(EnumBuildingType type)
        {
            // Returns the first building of this type in insertion order, so with several
            // buildings of one type the later ones are never returned.
            for (var i = 0; i < buildingInfos.Count; i++)
            {
                var info = buildingInfos[i];
                if (type == info.RefData.BuildingType)
                {
                    return info;
                }
            }
            return null;
        }

        /// <summary>
        /// Packs a building id and a level into one upgrade id. For example, building 5 at level 3
        /// gives 10000 + 500 + 3 = 10503.
        /// </summary>
        public int GetBuildingUpgradeId(int buildingId, int level)
        {
            return 10000 + buildingId * 100 + level;
        }

        /// <summary>
        /// Reverses the packing above to get the building part: 10503 / 100 = 105, and 105 % 100 =
        /// 5. The round trip holds only while the building id and the level are each below 100.
        /// </summary>
        public int GetBuildingId(int buildingId)
        {
            return buildingId / 100 % 100;
        }

        /// <summary>
        /// Takes the level part of a packed id: 10503 % 100 = 3.
        /// </summary>
        public int GetBuildingLevel(int buildingId)
        {
            return buildingId % 100;
        }

        /// <summary>
        /// Returns the level of the first building with this table id, or 0 when none exists. This
        /// differs from GetMaxLevel, which takes the highest level across all of them.
        /// </summary>
        public int GetBuildingLevelById(int buildingId)
        {
            for (var i = 0; i < buildingInfos.Count; i++)
            {
                if (buildingId == buildingInfos[i].RefData.Id)
                {
                    return buildingInfos[i].Level;
                }
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// Only the five resource-producing types get a capacity. Their cast is safe because
        /// CreateBuildingData builds ResourcesBuildingModel for exactly those types.
        /// </summary>
        public void InitResourcesCapacity(BaseBuildingModel info)
        {
            var buildingType = info.RefData.BuildingType;

            if (buildingType == EnumBuildingType.GoldMine
                || buildingType == EnumBuildingType.Sawmill
                || buildingType == EnumBuildingType.Quarry
                || buildingType == EnumBuildingType.Smelt
                || buildingType == EnumBuildingType.Farm)
            {
                var building = (ResourcesBuildingModel)info;
                building.SetMaxCapacity(info.RefData.Id);
            }
        }

        /// <summary>
        /// Queues the building's uid with the bubble manager for the listed types only. Walls and
        /// types that fall to the default model get no bubble.
        /// </summary>
        public void InitBuildingBubble(BaseBuildingModel info)
        {
            var refdata = info.RefData;
            switch (refdata.BuildingType)
            {
                case EnumBuildingType.Castle:
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                case EnumBuildingType.Institute:
                case EnumBuildingType.Barracks:
                case EnumBuildingType.Hospital:
                case EnumBuildingType.Ordnance:
                case EnumBuildingType.PetSchool:
                case EnumBuildingType.Altar:
                case EnumBuildingType.MagicBarracks:
                    {
                        Singleton<BuildingBubbleMgr>.instance.AddNeedBuildingBubbleUid(info.BuildingUid);
                        break;
                    }
            }
        }

        /// <summary>
        /// Raises the same bubble-change message SetBuildingBehavior sends, for callers that want a
        /// refresh without a new payload.
        /// </summary>
        public void CreateBuildingBubble(BaseBuildingModel info)
        {
            SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
        }

        public int ArmsBuildingRuningCount
        {
            get
            {
                return armsBuildingRuningCount;
            }
        }

        /// <summary>
        /// The six building types that RefreshArmsBuildingRuningCount checks, each counted at most
        /// once.
        /// </summary>
        private EnumBuildingType[] armsBuildingTypeArray = new EnumBuildingType[] {
            EnumBuildingType.Barracks,
            EnumBuildingType.Hospital,
            EnumBuildingType.Institute,
            EnumBuildingType.Ordnance,
            EnumBuildingType.PetSchool,
            EnumBuildingType.MagicBarracks
        };

        /// <summary>
        /// Recounts the busy army-related buildings. Barracks and magic barracks count when they
        /// have a recruit, the hospital when its cure list is not empty, and the institute,
        /// ordnance and pet school when their model's upgrade queue is not empty. Only the first
        /// building of each type is examined, so before clamping the count is at most 6.
        /// </summary>
        public void RefreshArmsBuildingRuningCount()
        {
            armsBuildingRuningCount = 0;
            for (var i = 0; i < armsBuildingTypeArray.Length; i++)
            {
                var e = GetBuildingInfoByBuildingType(armsBuildingTypeArray[i]);
                if (e != null)
                {
                    switch (armsBuildingTypeArray[i])
                    {
                        case EnumBuildingType.MagicBarracks:
                        case EnumBuildingType.Barracks:
                            {
                                var armyBuildingInfo = (ArmyBuildingModel)e;
                                if (armyBuildingInfo.recruiting != null)
                                {
                                    armsBuildingRuningCount++;
                                }
                            }
                            break;
                        case EnumBuildingType.Hospital:
                            {
                                var armyBuildingInfo = (ArmyBuildingModel)e;
                                if (armyBuildingInfo.cureingList.Count > 0)
                                {
                                    armsBuildingRuningCount++;
                                }
                            }
                            break;
                        case EnumBuildingType.Institute:
                            if (ScienceModel.instance.upgradeQueue.Count > 0)
                            {
                                armsBuildingRuningCount++;
                            }
                            break;
                        case EnumBuildingType.Ordnance:
                            if (ApparatusModel.instance.upgradeQueue.Count > 0)
                            {
                                armsBuildingRuningCount++;
                            }
                            break;
                        case EnumBuildingType.PetSchool:
                            {
                                if (AstrologyModel.instance.upgradeQueue.Count > 0)
                                {
                                    armsBuildingRuningCount++;
                                }
                            }
                            break;
                    }
                }
            }
            // Caps the count at the number of queues the character holds. For example, busy
            // barracks, hospital and institute give 3, which is clamped to 2 when
            // HoldArmsBuildingNum is 2.
            armsBuildingRuningCount = Mathf.Clamp(armsBuildingRuningCount, 0, CharacterMgr.instance.HoldArmsBuildingNum);

            // The callback is sent after the count is stored, so listeners that read
            // ArmsBuildingRuningCount see the new value.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ARMYQUEUE_CALLBACK, null);
        }
    }
}
