/*
 * Tracks one astrology research node: its level row, the type row found through that row's
 * PassiveType, and a running upgrade countdown. AstrologyModel is asked for related nodes, and
 * _update runs the countdown. When time runs out the Institute building bubble is refreshed, and
 * ClearScienceItemInfo then moves to the next level row and leaves the shared queue. GetIconModel
 * combines the unlock, prerequisite and building checks with the type row's display data.
 */
using UnityEngine;
namespace SLGGame
{
    public class AstrologyItemModel
    {
        private bool isUpgrade;
        private bool canAskForHelp;
        /// <summary>
        /// Blocks repeat posting of the free-time bubble until the upgrade finishes or the time is
        /// reset to zero.
        /// </summary>
        private bool sendFreeMsg;
        private float upgradeTime;
        private int upgradeTotalTime;
        private int maxLevel;
        //配置表
        private RefData.AstrologyDoc refData;
        /// <summary>
        /// Holds SkillLvMax, the icon and the name. It is set in the constructor, and moving
        /// RefData to the next level does not reload it.
        /// </summary>
        private RefData.AstrologyTypeDoc typeRefData;
        private float incrementalTime = 0;

        public AstrologyItemModel(int id)
        {
            this.RefData = SLGGame.RefData.AstrologyDocTable.AstrologyDocsByKey(id);

            RefData.AstrologyDoc docInfo = this.RefData;
            // The type row is looked up through the level row's PassiveType, so every level of one
            // node resolves to the same type row.
            this.TypeRefData = SLGGame.RefData.AstrologyTypeDocTable.AstrologyTypeDocsByKey(docInfo.PassiveType);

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

        public RefData.AstrologyDoc RefData
        {
            get { return refData; }
            set { refData = value; }
        }

        public RefData.AstrologyTypeDoc TypeRefData
        {
            get { return typeRefData; }
            set { typeRefData = value; }
        }

        public virtual void _update(object _objs)
        {
            if (upgradeTime <= 0)
            {
                return;
            }

            incrementalTime += Time.deltaTime;
            // Accumulated frame time is subtracted only once it exceeds one second. For example,
            // at 30 fps the 31st frame takes about 1.03 off.
            if(incrementalTime > 1)
            {
                upgradeTime -= incrementalTime;
                incrementalTime = 0;
            }
            // Posted once per upgrade when the remaining time reaches the free threshold. The flag
            // stops repeats until completion clears it.
            if (upgradeTime <= Singleton<CharacterMgr>.instance.FreeTime && !sendFreeMsg)//发送免费消息
            {
                var tmpInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.Institute);//根据建筑类型获取建筑信息
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, tmpInfo);
                sendFreeMsg = true;
            }
            // Completion clamps the time to zero, clears both flags and posts the Institute bubble
            // message again.
            if (upgradeTime <= 0)
            {
                upgradeTime = 0;
                isUpgrade = false;
                sendFreeMsg = false;
                var tmpInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.Institute);//根据建筑类型获取建筑信息
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, tmpInfo);
            }
        }

        //清除升级信息
        public void ClearScienceItemInfo()
        {
            // At SkillLvMax the row stays; below it the row with the next Id becomes current.
            // CanAskForHelp is turned back on for the next upgrade.
            if (this.RefData.SkillLv < this.TypeRefData.SkillLvMax)
            {
                var data = this.RefData;
                this.RefData = SLGGame.RefData.AstrologyDocTable.AstrologyDocsByKey(data.Id + 1);//升级id拼接
            }
            isUpgrade = false;
            CanAskForHelp = true;
            Singleton<AstrologyModel>.instance.RemoveUpgradeInfo(this);
        }

        /// <summary>
        /// 横排级逐排是否已通
        /// </summary>
        public bool IsAchieveHorizontalLine()
        {
            // Each nonzero prerequisite id names a row whose PassiveType selects a node's current
            // model, and that node must be at least level 1. For example, prerequisites at levels
            // 2 and 0 fail on the second. An empty list passes.
            for (int i = 0; i < this.RefData.RequireId2Length; i++)
            {
                var id = this.RefData.RequireId2(i);
                if (id != 0)
                {
                    var require = SLGGame.RefData.AstrologyDocTable.AstrologyDocsByKey(id);
                    var ScienceItem = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelBySciencId(require.PassiveType);
                    // A missing model logs the bad config id and fails the row.
                    if(ScienceItem==null)
                    {
                        Debug.LogError("请检查配置id:"+ require.PassiveType);
                        return false;
                    }

                    if (ScienceItem.RefData.SkillLv < 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        //能否解锁
        public bool IsUnLock()
        {
            // A node that already has a level counts as unlocked without checking buildings.
            bool unlocked = (this.RefData.SkillLv > 0);
            if (!unlocked)
            {
                unlocked = this.IsAchieveRequireLevel();
            }
            return unlocked;
        }

        //能否升级,建筑需达条件
        public bool IsAchieveRequireLevel()
        {
            return this.IsAchieveRequireBuildingLevel();
        }

        private bool IsAchieveRequireBuildingLevel()
        {
            // Passes when no building is required and fails if any required building's level is
            // above its max level. Unlike the apparatus check, the node's own level is not
            // compared with that max.
            for (int i = 0; i < this.RefData.RequireId1Length; i++)
            {
                //需求建筑等级
                int BuildingNeedId = Singleton<CityBuildModel>.instance.GetBuildingId(this.RefData.RequireId1(i));
                int maxLevel = Singleton<CityBuildModel>.instance.GetMaxLevel(BuildingNeedId);
                int BuildingLevel = Singleton<CityBuildModel>.instance.GetBuildingLevel(this.RefData.RequireId1(i));
                if (maxLevel < BuildingLevel)
                {
                    return false;
                }
            }
            return true;
        }

        //是否有足够资源
        public bool IsAchieveRequireItem()
        {
            // Each cost entry must be covered by the owned total of its item type; an empty cost
            // list passes.
            for (int i = 0; i < this.RefData.CostTypeLength; i++)
            {
                var itemType = SLGGame.RefData.ItemTable.ItemsByKey(this.RefData.CostType(i).Value.CostType);
                var item = this.RefData.CostType(i).Value;
                int cost = item.CostNum;

                int haveNum = Singleton<CurrencyMgr>.instance.GetItemAllValue(itemType.ItemType);
                if (haveNum < cost)
                {
                    return false;
                }
            }
            return true;
        }

        //获取图标信息
        public ScienceIconModel GetIconModel()
        {
            ScienceIconModel scienceIconModel = new ScienceIconModel();
            scienceIconModel.IsUnLock = this.IsUnLock();
            scienceIconModel.IsWorlking = this.IsUpgrade;
            // IsLimit marks a node that already has a level but whose building requirement now
            // fails; a node at level 0 is never limited.
            scienceIconModel.IsLimit = (this.RefData.SkillLv > 0 && !this.IsAchieveRequireLevel());
            scienceIconModel.CurrentLevel = this.RefData.SkillLv;
            scienceIconModel.MaxLevel = this.TypeRefData.SkillLvMax;
            // Icon ids are read from the first AstrologyIcon entry of the type row.
            scienceIconModel.IconMainId = TypeRefData.AstrologyIcon(0).Value.MainId;
            scienceIconModel.IconSubId = TypeRefData.AstrologyIcon(0).Value.SubId;
            scienceIconModel.Name = TypeRefData.AstrologyName;
            return scienceIconModel;
        }

        //设置总时长
        public void SetUpgradeTotalTime(int _time)
        {
            upgradeTotalTime = _time;
        }


        //获取升级进度
        public float GetUpgradeProgress()
        {
            // A zero total returns 0 instead of dividing by zero.
            if (upgradeTotalTime == 0)
            {
                return 0;
            }
            // Example: a total of 200 with 50 remaining gives 0.75.
            return 1 - upgradeTime / upgradeTotalTime;
        }

        //设置剩余时间
        public void SetUpgradeTime(float _upgradeTime)
        {
            upgradeTime = _upgradeTime;
            // A value approximately equal to zero ends the upgrade state and allows the free
            // message again; any other value marks the node as upgrading.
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
