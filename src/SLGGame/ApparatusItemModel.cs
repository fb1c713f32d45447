/*
 * Tracks one equipment research entry for the ordnance building. It holds the current table row,
 * counts down a running upgrade each frame, and checks level, building and item requirements
 * before an upgrade. ApparatusModel drives the countdown by calling _update for every listed item.
 * SetUpgradeTime and SetUpgradeTotalTime supply the times that the countdown and progress read.
 * When time runs out the item stops upgrading and posts a building-bubble change.
 * ClearApparatusItemInfo then moves to the next row and drops the item from the shared upgrade
 * queue.
 */
using UnityEngine;

namespace SLGGame
{
    public class ApparatusItemModel
    {
        private bool isUpgrade;
        private bool isLock;
        /// <summary>
        /// Set once the remaining time falls to the free threshold, so the bubble message is posted
        /// only once per upgrade; cleared again when the upgrade ends.
        /// </summary>
        private bool sendFreeMsg;
        private bool canAskForHelp;
        private float upgradeTime;
        private int upgradeTotalTime;
        private RefData.ArmyApparatus refata;
        /// <summary>
        /// Frame time collects here until it passes one second, then it is taken off upgradeTime in
        /// one step.
        /// </summary>
        private float incrementalTime = 0;

        public ApparatusItemModel(int id)
        {
            refata = SLGGame.RefData.ArmyApparatusTable.ArmyApparatussByKey(id);

            // isLock is derived from the row's AppLv only here; later changes to RefData do not
            // recompute it.
            isLock = refata.AppLv > 0;
            canAskForHelp = true;
            sendFreeMsg = false;
        }

        public bool IsUpgrade
        {
            get { return isUpgrade; }
        }

        public bool IsLock
        {
            get { return isLock; }
            set { isLock = value; }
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

        public RefData.ArmyApparatus RefData
        {
            get { return refata; }
            set { refata = value; }
        }

        public virtual void _update(object _objs)
        {

            // With no time left there is nothing to count, and this keeps a finished item from
            // posting messages every frame.
            if (upgradeTime <= 0)
            {
                return;
            }

            incrementalTime += Time.deltaTime;
            // Time comes off in chunks just over a second: at 60 fps about 61 frames pass before
            // upgradeTime drops by roughly 1.02.
            if (incrementalTime > 1)
            {
                upgradeTime -= incrementalTime;
                incrementalTime = 0;
            }
            if (upgradeTime <= Singleton<CharacterMgr>.instance.FreeTime && !sendFreeMsg)//发送免费消息
            {
                var tmpInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.Ordnance);//根据建筑类型获取建筑信息
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, tmpInfo);
                sendFreeMsg = true;
            }
            // On completion the time is clamped to zero, the flags are cleared and the same
            // building-bubble message is posted again.
            if (upgradeTime <= 0)
            {
                upgradeTime = 0;
                isUpgrade = false;
                sendFreeMsg = false;
                var tmpInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.Ordnance);//根据建筑类型获取建筑信息
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, tmpInfo);
            }
        }

        //清除升级信息
        public void ClearApparatusItemInfo()
        {
            // Only when the building check passes is RefData swapped for the row whose Id is one
            // higher; otherwise the item keeps its row and just leaves the queue.
            bool isLow = GetApparatusIsLowApparatusBuilding();
            if (isLow) //升级装备
            {
                var data = this.RefData;
                this.RefData = SLGGame.RefData.ArmyApparatusTable.ArmyApparatussByKey(data.Id + 1);//升级id拼接
             }
            isUpgrade = false;
            Singleton<ApparatusModel>.instance.RemoveUpgradeInfo(this);
        }

        //能否升级,依赖科技需达到满级
        public bool IsAchieveRequireLevel()
        {
            bool isLow = false;
            // Each nonzero required id must point at a row whose AppLv is exactly one below this
            // row's: for AppLv 3, every required row needs AppLv 2. Zero ids are skipped, and the
            // building check runs only after all of them pass.
            for (int i = 0; i < this.RefData.RequireAppLength; i++)
            {
                var id = this.RefData.RequireApp(i);
                if (id != 0)
                {
                    var require = SLGGame.RefData.ArmyApparatusTable.ArmyApparatussByKey(id);
                    if (this.RefData.AppLv - 1 != require.AppLv)
                    {
                        return false;
                    }
                }
            }
            isLow = GetApparatusIsLowApparatusBuilding();
            return isLow;
        }

        /// <summary>
        /// Returns true when no building is required. It fails as soon as a required building's
        /// level is above its max level, or when this row's AppLv is at or above that max. For
        /// example, max 10 with AppLv 10 fails.
        /// </summary>
        private bool GetApparatusIsLowApparatusBuilding()
        {
            for (int i = 0; i < this.RefData.RequireBuildingLength; i++)
            {
                //装备需求建筑等级
                int BuildingNeedId = Singleton<CityBuildModel>.instance.GetBuildingId(this.RefData.RequireBuilding(i));
                int maxLevel = Singleton<CityBuildModel>.instance.GetMaxLevel(BuildingNeedId);
                int BuildingLevel = Singleton<CityBuildModel>.instance.GetBuildingLevel(this.RefData.RequireBuilding(i));
                if (maxLevel < BuildingLevel)
                {
                    return false;
                }
                if (this.RefData.AppLv >= maxLevel)
                {
                    return false;
                }
            }
            return true;
        }

        //是否有足够资源
        public bool IsAchieveRequireItem()
        {
            // Each cost entry must be covered by the total owned amount of its item type; an empty
            // cost list passes.
            for (int i = 0; i < this.RefData.CostTypeLength; i++)
            {
                var itemType = SLGGame.RefData.ItemTable.ItemsByKey(this.RefData.CostType(i).Value.CostType);
                var item = this.RefData.CostType(i).Value;
                int cost = item.CostNum;

                int ownedCount = Singleton<CurrencyMgr>.instance.GetItemAllValue(itemType.ItemType);
                if (ownedCount < cost)
                {
                    return false;
                }
            }
            return true;
        }

        //设置总时长
        public void SetUpgradeTotalTime(int _time)
        {
            upgradeTotalTime = _time;
        }


        //获取升级进度
        public float GetUpgradeProgress()
        {
            // A zero total would divide by zero, so progress is reported as 0.
            if (upgradeTotalTime == 0)
            {
                return 0;
            }
            // Example: a total of 100 with 25 remaining gives 0.75.
            return 1 - upgradeTime / upgradeTotalTime;
        }

        //设置剩余时间
        public void SetUpgradeTime(float _upgradeTime)
        {
            upgradeTime = _upgradeTime;
            // Approximately treats tiny float leftovers as zero. That clears the upgrading flag
            // and lets the free message be posted again next time.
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
}
