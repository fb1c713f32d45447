/*
 * Adapts one building's construction or upgrade to the shared speed-up window. Init copies the
 * timing, target level, titles and price type from the building model into base fields, and it
 * must run before the button handlers, which read the stored model. Both GetRefData and the price
 * type switch on whether the level is above 0. Each button sends one speed-up request for the
 * building uid, and closing the window runs the callback passed to Init.
 */
using System;
using UnityEngine;
using SLGGame.RefData;
using FlatBuffers;
using SLGLib.Sqlite;
using SLGGame;

namespace SLGGame
{
    /// <summary>
    /// 加速建设物的接口
    /// </summary>
    public class BuildingSpeedUpInterface : _SpeedUpWndInterface
    {
        private BaseBuildingModel currentInfo;
        private Action closeCallBack;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BuildingSpeedUpInterface()
        {
            winType = SpeedWinType.BuildingSpeed;
            speedItemType = EnumSpeedUpType.Build;
        } 

        /// <summary>
        /// 初始化一些通用的参数
        /// </summary>
        /// <param name="info"></param>
        /// <param name="_closeCallBack"></param>
        public void Init(BaseBuildingModel info, Action _closeCallBack)
        {
            //价格格式获取
            if (info.Level > 0)
            {
                // A level above 0 selects the upgrade price exchange; level 0 selects the create
                // exchange.
                priceType = PriceExchangeType.BuildingUpgradePriceExchange;
            }
            else
            {
                priceType = PriceExchangeType.BuildingCreatePriceExchange;
            }

            totalTime = info.GetUpgradeTotalTime();
            upgradeTime = info.UpgradeTime;
            // The target is always one level up, so a building at level 0 shows level 1.
            targetLevel = info.Level + 1;
            titleName = SLGLanguageSqlite.instance.GetLanguage("SpeedUpTitle_Build");
            targetName = SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName);

            currentInfo = info;
            closeCallBack = _closeCallBack;
        }

        /// <summary>
        /// 获取当前数据模型 这里用来和消耗界面对应上  所以升级和新建流程都穿进去的数据模型 是不一样的 
        /// 新建要穿建筑出来的数据 升级要看是从哪升到哪里 这些通过model初始化得到
        /// </summary>
        public override IFlatbufferObject GetRefData()
        {
            if (currentInfo.Level > 0)
            {
                // The upgrade id is resolved from the building id and the current level, and that
                // row is then fetched from the upgrade table.
                int upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(currentInfo.RefData.Id, currentInfo.Level);
                BuildingUpgrade upgrade = BuildingUpgradeTable.BuildingUpgradesByKey(upgradeId);
                return upgrade;
            }
            else
            {
                return currentInfo.RefData;
            }
        }

        /// <summary>
        /// 获取升级时间的方法被重载
        /// </summary>
        /// <returns></returns>
        public override float GetUpgradeTime()
        {
            // Returns 0, with a log in debug builds only, when Init has not run.
            if (currentInfo == null)
            {
                if (Debug.isDebugBuild)
                {
                    Debug.LogError("没有_SpeedUpWndInterface当前对象");
                }

                return 0;
            }

            return currentInfo.UpgradeTime;
        }

        /// <summary>
        /// 成功后的回调方法
        /// </summary>
        public override void SpeedSuccessCallBack(object _objs)
        {

        }

        /// <summary>
        /// 关闭窗口的回调方法 实现这个方法之前要检查一下父类里面的代码 别忘了调用
        /// </summary>
        public override void CloseWinCallBack()
        {
            if (closeCallBack != null)
            {
                closeCallBack();
            }
        }

        /// <summary>
        /// 普通加速 
        /// </summary>
        /// <param name="itemId"></param>
        public override void onClickDoneBtn(int itemId)
        {
            // The item handlers pass 2 with the chosen item id, using a count of 1 here and num
            // for the multiple button. The diamond and free handlers pass 1 instead.
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_004_SpeedUpBldg(currentInfo.BuildingUid, 2, itemId, 1));
        }

        /// <summary>
        /// 倍速加速
        /// </summary>
        public override void onClickMultipleBtn(int itemId, int num)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_004_SpeedUpBldg(currentInfo.BuildingUid, 2, itemId, num));
        }

        /// <summary>
        /// 钻石直接加速（ 与物品加速不需要动画 ）
        /// </summary>
        public override void onClickDiamondSpeedBtn()
        {
            // Diamonds send item id 0 with a count of 1, while the free button below sends item id
            // -1 with a count of 0.
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_004_SpeedUpBldg(currentInfo.BuildingUid, 1, 0, 1));
        }

        public override void onClickFreeBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_004_SpeedUpBldg(currentInfo.BuildingUid, 1, -1, 0));
        }
    }
}
