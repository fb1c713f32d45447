/*
 * Singleton that holds every equipment research item and the subset that is currently upgrading.
 * Its constructor subscribes to the UPDATE message, so each tick is passed on to every item's
 * _update until Release unsubscribes. Items are matched by table Id in the queue and by AppType in
 * the main list. AddUpgradeInfo keeps the queue free of duplicate Ids.
 */
using System;
using System.Collections.Generic;

namespace SLGGame
{
    //数据模型
    public class ApparatusModel : Singleton<ApparatusModel>
    {
        //升级的Item
        public List<ApparatusItemModel> upgradeQueue = new List<ApparatusItemModel>();
        //装备科研列表
        public List<ApparatusItemModel> apparatusList = new List<ApparatusItemModel>();
        /// <summary>
        /// Registering here ties the countdown of every item to this instance's lifetime.
        /// </summary>
        public ApparatusModel()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _update);
        }

        public void Release()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _update);
        }

        private void _update(object _objs)
        {
            if (apparatusList.Count > 0)
            {
                // Walks the list from the end, passing null to each item's countdown.
                for (int i = apparatusList.Count - 1; i >= 0; i--)
                {
                    ApparatusItemModel info = apparatusList[i];
                    info._update(null);
                }
            }
        }

        //添加升级信息
        public void AddUpgradeInfo(ApparatusItemModel _info)
        {
            // Items with no remaining time are never queued.
            if (_info.UpgradeTime <= 0)
            {
                return;
            }
            bool alreadyQueued = false;
            for (int i = upgradeQueue.Count - 1; i >= 0; i--)
            {
                ApparatusItemModel info = upgradeQueue[i];
                if (info.RefData.Id == _info.RefData.Id)
                {
                    alreadyQueued = true;
                    break;
                }
            }
            if (!alreadyQueued)
            {
                upgradeQueue.Add(_info);
            }
            // The building running count is refreshed even when the item was already queued.
            Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();
        }

        //移除升级信息
        public void RemoveUpgradeInfo(ApparatusItemModel _info)
        {
            for (int i = upgradeQueue.Count - 1; i >= 0; i--)
            {
                ApparatusItemModel info = upgradeQueue[i];
                // Only the first match from the end is removed; an Id missing from the queue
                // leaves it unchanged.
                if (info.RefData.Id == _info.RefData.Id)
                {
                    // The match is by Id, so the queued entry is removed even if it is a
                    // different instance with that Id.
                    upgradeQueue.RemoveAt(i);
                    return;
                }
            }
        }

        //添加装备
        public void AddApparatus(ApparatusItemModel _info)
        {
            // An item of the same AppType replaces the old entry in place and keeps its position;
            // a new type is appended.
            for (int i = 0; i < apparatusList.Count; i++)
            {
                var info = apparatusList[i].RefData;
                if (info.AppType == _info.RefData.AppType)
                {
                    apparatusList[i] = _info;
                    return;
                }
            }
            apparatusList.Add(_info);
        }

        //根据条件获取装备信息
        public ApparatusItemModel GetApparatusByType(int id)
        {
            // Scans from the end, so if several entries shared a type the last one wins; returns
            // null when none match.
            for (int i = apparatusList.Count - 1; i >= 0; i--)
            {
                ApparatusItemModel info = apparatusList[i];
                if (id == (int)info.RefData.AppType)
                {
                    return info;
                }
            }
            return null;
        }

        //根据条件获取装备信息
        public ApparatusItemModel GetApparatusById(int id)
        {
            // Same backward scan as the type lookup, keyed on the row Id; null when absent.
            for (int i = apparatusList.Count - 1; i >= 0; i--)
            {
                ApparatusItemModel info = apparatusList[i];
                if (id == info.RefData.Id)
                {
                    return info;
                }
            }
            return null;
        }

        //排序List
        public void SortList()
        {
            // Sorts by Id in ascending order. Equal Ids compare as 0, and List.Sort is not stable,
            // so their relative order may change.
            apparatusList.Sort(delegate (ApparatusItemModel info1, ApparatusItemModel info2)
            {
                if (info1.RefData.Id < info2.RefData.Id)
                {
                    return -1;
                }
                if (info1.RefData.Id > info2.RefData.Id)
                {
                    return 1;
                }
                return 0;
            });
        }

        public bool GetExistApparatus()
        {
            for (int i = 0; i < apparatusList.Count; i++)
            {
                ApparatusItemModel info = apparatusList[i];
                // True once any item's row has AppLv above zero; an empty list gives false.
                if (info.RefData.AppLv > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public bool GetExistEquipApparatus()
        {
            for (int i = 0; i < apparatusList.Count; i++)
            {
                ApparatusItemModel info = apparatusList[i];
                if (info.RefData.AppLv > 0)
                {
                    // AppType is narrowed to sbyte for the team lookup, and a result of -1 means
                    // no team holds this ordnance.
                    if(Singleton<BattleTeamMgr>.instance.GetOrdnanceIDTeam((sbyte) apparatusList[i].RefData.AppType)!=-1)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
