/*
 * Tracks each research technology's level row, its upgrade countdown and its unlock conditions,
 * and keeps the collection of these per-technology models. ScienceModel listens for UPDATE
 * messages and ticks every item in upgradeQueue. Each item counts its own time down and sends
 * building bubble messages for the Institute as it nears and reaches zero. ClearScienceItemInfo
 * then moves the item to its next level row and takes it off the queue. Unlock checks read other
 * technologies through ScienceModel, and one lookup creates a level-zero model when a technology
 * has none yet.
 */
namespace SLGGame
{
    using System.Collections.Generic;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    using XLua;

    [Hotfix]
    public class ScienceItemModel
    {
        //是否开启升级 true升级完成 false升级中
        private bool isUpgrade;
        //是否可以求助 true可以 false不可以
        private bool canAskForHelp;
        //是否发送过升级完成通知 true发送了 false没发送
        private bool sendFreeMsg;
        //升级时间
        private float upgradeTime;
        //升级总时间
        private int upgradeTotalTime;
        //最大等级
        private int maxLevel;
        //当前等级数据
        private ScienceDoc refData;
        //科技类型数据
        private ScienceTypeDoc typeRefData;
        //增量时间
        private float incrementalTime;

        public ScienceItemModel(int id)
        {
            RefData = ScienceDocTable.ScienceDocsByKey(id);
            ScienceDoc tmpRefData = RefData;
            // The type row is found by the level row's ScienceId, and that same id is used as the
            // dictionary key in ScienceModel.
            TypeRefData = ScienceTypeDocTable.ScienceTypeDocsByKey(tmpRefData.ScienceId);
            canAskForHelp = true;
            sendFreeMsg = false;
        }

        public bool IsUpgrade
        {
            get { return isUpgrade; }
        }

        public bool CanAskForHelp
        {
            get { return canAskForHelp; }
            set { canAskForHelp = value; }
        }

        public float UpgradeTime
        {
            get { return upgradeTime; }
        }

        public int UpgradeTotalTime
        {
            get { return upgradeTotalTime; }
        }

        public ScienceDoc RefData
        {
            get { return refData; }
            set { refData = value; }
        }

        public ScienceTypeDoc TypeRefData
        {
            get { return typeRefData; }
            set { typeRefData = value; }
        }

        public virtual void _update(object[] _objs)
        {
            // Stops all work once the countdown is at zero, so the end-of-upgrade messages are
            // sent only once.
            if (upgradeTime <= 0)
            {
                return;
            }
            incrementalTime += Time.deltaTime;
            // With frames of 0.4 s, the time builds up as 0.4, then 0.8, then 1.2, and 1.2 is
            // subtracted at once. The countdown therefore moves in steps of just over a second.
            if (incrementalTime > 1)
            {
                upgradeTime -= incrementalTime;
                incrementalTime = 0;
            }
            // When the remaining time falls to the free-time threshold, the Institute bubble is
            // refreshed once.
            if (upgradeTime <= CharacterMgr.instance.FreeTime && !sendFreeMsg)
            {
                BaseBuildingModel info = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute);
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
                sendFreeMsg = true;
            }
            // The item stays in upgradeQueue here; it is taken off only by ClearScienceItemInfo.
            if (upgradeTime <= 0)
            {
                upgradeTime = 0;
                isUpgrade = false;
                sendFreeMsg = false;
                BaseBuildingModel info = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute);
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, info);
            }
        }

        /// <summary>
        /// 清理升级完成的科技
        /// </summary>
        public void ClearScienceItemInfo()
        {
            ScienceDoc tmpRefData = RefData;
            // The next level is assumed to be row Id + 1. A technology whose type id is 12 starts
            // at row 1200 and moves to 1201, 1202 and so on, until ScienceLvLimt is reached.
            if (tmpRefData.ScienceLv < TypeRefData.ScienceLvLimt)
            {
                ScienceDoc oldRefData = RefData;
                RefData = ScienceDocTable.ScienceDocsByKey(oldRefData.Id + 1);
            }
            isUpgrade = false;
            CanAskForHelp = true;
            ScienceModel.instance.RemoveUpgradeInfo(this);
        }

        /// <summary>
        /// 是否达成水平条件
        /// </summary>
        /// <returns></returns>
        public bool IsAchieveHorizontalLine()
        {
            // Each nonzero RequireId2 entry needs a model that already exists, at level 1 or
            // higher. Unlike IsAchieveRequireLevel, this never creates a missing model, and it
            // logs an error and fails instead.
            for (int i = 0; i < RefData.RequireId2Length; i++)
            {
                var oneScience = RefData;
                int scienceId = oneScience.RequireId2(i);
                if (scienceId != 0)
                {
                    ScienceDoc tmpRefData = ScienceDocTable.ScienceDocsByKey(scienceId);
                    var scienceItemModel = ScienceModel.instance.GetCurrentScienceItemModelBySciencId(tmpRefData.ScienceId);
                    if (scienceItemModel == null)
                    {
                        Debug.LogError("请检查配置id:" + tmpRefData.ScienceId);
                        return false;
                    }
                    ScienceDoc tmpRefData2 = scienceItemModel.RefData;
                    if (tmpRefData2.ScienceLv < 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// 是否解锁
        /// </summary>
        /// <returns></returns>
        public bool IsUnLock()
        {
            // A technology learned to any level counts as unlocked without checking requirements.
            var isUnLock = RefData.ScienceLv > 0;
            if (!isUnLock)
            {
                isUnLock = IsAchieveRequireLevel();
            }
            return isUnLock;
        }

        /// <summary>
        /// 是否达成垂直条件
        /// </summary>
        /// <returns></returns>
        public bool IsAchieveRequireLevel()
        {
            // Each prerequisite row names a type and a level, and the current level of that type
            // must reach it. A missing model is created at level zero by the lookup, and the
            // building check runs only after every science prerequisite passes.
            for (int i = 0; i < RefData.RequireId2Length; i++)
            {
                var oneScience = RefData;
                int scienceId = oneScience.RequireId2(i);
                if (scienceId != 0)
                {
                    ScienceDoc tmpRefData = ScienceDocTable.ScienceDocsByKey(scienceId);
                    var scienceItemModel = ScienceModel.instance.GetScienceItemModelBySciencId(tmpRefData.ScienceId);
                    ScienceDoc tmpRefData2 = scienceItemModel.RefData;
                    if (tmpRefData.ScienceLv > tmpRefData2.ScienceLv)
                    {
                        return false;
                    }
                }
            }
            var isUnLock = IsAchieveRequireBuildingLevel();
            return isUnLock;
        }

        /// <summary>
        /// 是否达成垂直条件（建筑）
        /// </summary>
        /// <returns></returns>
        private bool IsAchieveRequireBuildingLevel()
        {
            for (int i = 0; i < RefData.RequireId1Length; i++)
            {
                // Both values come from CityBuildModel for the same RequireId1 entry, and the
                // check fails if GetMaxLevel of the building id is below GetBuildingLevel of the
                // entry.
                var buildId = CityBuildModel.instance.GetBuildingId(RefData.RequireId1(i));
                var maxLevel = CityBuildModel.instance.GetMaxLevel(buildId);
                var maxLevel2 = CityBuildModel.instance.GetBuildingLevel(RefData.RequireId1(i));
                if (maxLevel < maxLevel2)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 是否达成道具条件
        /// </summary>
        /// <returns></returns>
        public bool IsAchieveRequireItem()
        {
            for (int i = 0; i < RefData.CostTypeLength; i++)
            {
                // Each cost entry is met when the total held for the cost item's ItemType is at
                // least CostNum; the first short entry ends the check.
                var requireItemId = RefData.CostType(i).Value.CostType;
                var requireItemNum = RefData.CostType(i).Value.CostNum;
                var curItem = ItemTable.ItemsByKey(requireItemId);
                var curItemNum = CurrencyMgr.instance.GetItemAllValue(curItem.ItemType);
                if (curItemNum < requireItemNum)
                {
                    //道具数量不足
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 获取模型
        /// </summary>
        /// <returns></returns>
        public ScienceIconModel GetIconModel()
        {
            ScienceIconModel _scienceIconModel = new ScienceIconModel();
            _scienceIconModel.IsUnLock = IsUnLock();
            _scienceIconModel.IsWorlking = isUpgrade;
            // Flags a technology that is already learned but whose current row's requirements are
            // not met.
            _scienceIconModel.IsLimit = (refData.ScienceLv > 0 && !IsAchieveRequireLevel());
            _scienceIconModel.CurrentLevel = refData.ScienceLv;
            _scienceIconModel.MaxLevel = TypeRefData.ScienceLvLimt;
            _scienceIconModel.IconMainId = TypeRefData.ScienceIcon(0).Value.MainId;
            _scienceIconModel.IconSubId = TypeRefData.ScienceIcon(0).Value.SubId;
            _scienceIconModel.Name = TypeRefData.ScienceName;
            return _scienceIconModel;
        }

        /// <summary>
        /// 获取描述模型
        /// </summary>
        /// <returns></returns>
        public ScienceDescModel GetDescModel()
        {
            ScienceDescModel _scienceDescModel = new ScienceDescModel();
            _scienceDescModel.Id = RefData.Id;
            _scienceDescModel.SciencePlusType = RefData.SciencePlusType;
            _scienceDescModel.ScienceLv = RefData.ScienceLv;
            _scienceDescModel.ScienceLvLimt = TypeRefData.ScienceLvLimt;
            _scienceDescModel.DescTxt = TypeRefData.ScienceIntroduce.ToString();
            return _scienceDescModel;
        }

        /// <summary>
        /// 设置升级总时间
        /// </summary>
        public void SetUpgradeTotalTime(int _time)
        {
            upgradeTotalTime = _time;
        }

        /// <summary>
        /// 升级进度
        /// </summary>
        /// <returns></returns>
        public float GetUpgradeProgress()
        {
            // A zero total returns 0, so an unset total never divides by zero.
            if (upgradeTotalTime == 0)
            {
                return 0;
            }
            // With a total of 100 s and 25 s left, the progress is 1 - 25/100 = 0.75.
            return 1 - upgradeTime / (upgradeTotalTime);
        }

        /// <summary>
        /// 设置升级时间
        /// </summary>
        /// <param name="_upgradeTime"></param>
        public void SetUpgradeTime(float _upgradeTime)
        {
            upgradeTime = _upgradeTime;
            // Mathf.Approximately lets a near-zero float count as no upgrade, and the free-time
            // flag is reset for the next countdown.
            if (Mathf.Approximately(upgradeTime, 0))
            {
                isUpgrade = false;
                sendFreeMsg = false;
            }
            else
            {
                isUpgrade = true;
            }
        }
    }

    [Hotfix]
    public class ScienceModel : Singleton<ScienceModel>
    {
        /// <summary>
        /// 升级队列
        /// </summary>
        public List<ScienceItemModel> upgradeQueue = new List<ScienceItemModel>();
        /// <summary>
        /// 科技字典
        /// </summary>
        private Dictionary<int, ScienceItemModel> scienceDcit = new Dictionary<int, ScienceItemModel>();

        public ScienceModel()
        {
            // Registered at construction; Release must be called to unregister, or _update keeps
            // receiving UPDATE messages.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, _update);
        }

        public void Release()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, _update);
        }

        public void ClearData()
        {

            // Only the dictionary is emptied; upgradeQueue keeps its entries.
            scienceDcit.Clear();
        }

        /// <summary>
        /// 刷新状态
        /// </summary>
        /// <param name="_objs"></param>
        private void _update(object _objs)
        {
            if (upgradeQueue.Count > 0)
            {
                // Walking from the end keeps lower indexes valid if entries are removed from the
                // list during the pass.
                for (int i = upgradeQueue.Count - 1; i >= 0; --i)
                {
                    ScienceItemModel model = upgradeQueue[i];
                    model._update(null);
                }
            }
        }

        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="itemModel"></param>
        public void AddScienceItemInfo(ScienceItemModel itemModel)
        {
            var TypeRefData = itemModel.TypeRefData;
            // Keyed by the type row's Id, and a second model of the same type replaces the first.
            scienceDcit[TypeRefData.Id] = itemModel;
        }

        /// <summary>
        /// 获取科技数目
        /// </summary>
        /// <returns></returns>
        public int GetScienceAllCount()
        {
            return scienceDcit.Count;
        }

        /// <summary>
        /// 获取科技数据
        /// </summary>
        /// <returns></returns>
        public List<ScienceItemModel> GetScienceList()
        {
            // A new list is returned, so changing it leaves the dictionary as it is, although the
            // item models are shared.
            return new List<ScienceItemModel>(scienceDcit.Values);
        }

        /// <summary>
        /// 获取单个科技数据
        /// </summary>
        /// <returns></returns>
        public ScienceItemModel GetCurrentScienceItemModelByRefId(int refId)
        {
            ScienceDoc refData = ScienceDocTable.ScienceDocsByKey(refId);
            return GetCurrentScienceItemModelBySciencId(refData.ScienceId);
        }

        /// <summary>
        /// 通过科技归类id获取科技数据，没有会生成
        /// </summary>
        /// <param name="sciencId">科技归类类型Id</param>
        /// <returns></returns>
        public ScienceItemModel GetScienceItemModelBySciencId(int sciencId)
        {
            var val = GetCurrentScienceItemModelBySciencId(sciencId);
            if (val == null)
            {
                //没有科技数据，则生成引导数据
                int refDataId = GetRefDataIdBySciencId(sciencId);
                // The new model starts from row sciencId * 100 and is stored, so later lookups
                // return this same object.
                val = new ScienceItemModel(refDataId);
                scienceDcit[sciencId] = val;
            }
            return val;
        }

        /// <summary>
        /// 通过科技归类id获取单个科技数据,没有则为空
        /// </summary>
        /// <param name="sciencId">科技归类类型Id</param>
        /// <returns></returns>
        public ScienceItemModel GetCurrentScienceItemModelBySciencId(int sciencId)
        {
            ScienceItemModel val = null;
            scienceDcit.TryGetValue(sciencId, out val);
            return val;
        }

        /// <summary>
        /// 通过科技归类Id获取科技RefData的科技Id
        /// 该方法只适用于未升级过的科技数据，升级过的赋值过RefDataId
        /// </summary>
        /// <param name="sciencId"></param>
        /// <returns></returns>
        public int GetRefDataIdBySciencId(int sciencId)
        {
            // For example, science type 7 gives row 700.
            int refDataId = sciencId * 100;
            return refDataId;
        }

        /// <summary>
        /// 添加升级信息
        /// </summary>
        /// <param name="_info"></param>
        public void AddUpgradeInfo(ScienceItemModel _info)
        {
            // Items with no time left are never queued.
            if (_info.UpgradeTime <= 0)
            {
                return;
            }
            var isContain = false;
            for (int i = upgradeQueue.Count - 1; i >= 0; --i)
            {
                ScienceItemModel model = upgradeQueue[i];
                // Duplicates are found by level row Id rather than by object, so the same level is
                // queued at most once.
                if (model.RefData.Id == _info.RefData.Id)
                {
                    isContain = true;
                    break;
                }
            }
            if (!isContain)
            {
                upgradeQueue.Add(_info);
            }
            // The refresh runs even when the item was already queued.
            CityBuildModel.instance.RefreshArmsBuildingRuningCount();
        }

        /// <summary>
        /// 移除升级信息
        /// </summary>
        /// <param name="_info"></param>
        public void RemoveUpgradeInfo(ScienceItemModel _info)
        {
            for (int i = upgradeQueue.Count - 1; i >= 0; --i)
            {
                ScienceItemModel model = upgradeQueue[i];
                if (model.RefData.Id == _info.RefData.Id)
                {
                    // The match is by row id, so the queued entry is removed even if it is a
                    // different object with that id.
                    upgradeQueue.RemoveAt(i);
                    break;
                }
            }
            CityBuildModel.instance.RefreshArmsBuildingRuningCount();
        }

        /// <summary>
        /// 通过索引获取升级科技信息
        /// </summary>
        /// <param name="_index"></param>
        /// <returns></returns>
        public ScienceItemModel GetUpgradeScienceItemByIndex(int _index)
        {
            ScienceItemModel val = null;
            // An index past the end returns null instead of throwing.
            if (upgradeQueue.Count > _index)
            {
                val = upgradeQueue[_index];
            }
            return val;
        }

        /// <summary>
        /// 获取当前科技已经解锁的类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns>获取解锁等级，-1为已解锁</returns>
        public int GetScienceIsLockByType(EnumScienceType type,int buildingLevel)
        {
            // 99 is returned when no entry matches the type.
            int unLockLevel = 99;
            if(GeneralTable.Instance.CollegeScienceUnlockLevelLength > 0)
            {
                for (int i = 0; i < GeneralTable.Instance.CollegeScienceUnlockLevelLength; ++i)
                {
                    // Every matching entry is checked and the last match wins. With an unlock
                    // level of 5, building level 3 returns 5 and building level 6 returns -1.
                    if(type == GeneralTable.Instance.CollegeScienceUnlockLevel(i).Value.ScienceType)
                    {
                        unLockLevel = buildingLevel >= GeneralTable.Instance.CollegeScienceUnlockLevel(i).Value.UnLockLevel ? -1 : GeneralTable.Instance.CollegeScienceUnlockLevel(i).Value.UnLockLevel;
                    }
                }
            }
            
            return unLockLevel;
        }
    }
}
