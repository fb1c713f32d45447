/*
 * Speed-up window back end for troop work in a barracks or hospital. init reads the
 * ArmyBuildingModel to pick the title, price exchange type and speed-up item type and copies its
 * manage times; each button handler then sends a server message built from the same building.
 * Barracks and magic barracks map to recruit requests carrying the building uid, while hospitals
 * map to cure requests without one. init must run before any handler or GetRefData, since they
 * dereference currentInfo.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public class SoldierSpeedUpInterface : _SpeedUpWndInterface
    {

        public SoldierSpeedUpInterface()
      : base()
        {
            winType = SpeedWinType.RecruitOrCureSpeed;
        }

        private ArmyBuildingModel currentInfo;
        /// <summary>
        /// Every building type other than the two barracks types gets the cure title, price type
        /// and item type.
        /// </summary>
        public void init(ArmyBuildingModel info)
        {
            if (info.RefData.BuildingType == RefData.EnumBuildingType.Barracks || info.RefData.BuildingType == RefData.EnumBuildingType.MagicBarracks)
            {
                titleName = SLGLanguageSqlite.instance.GetLanguage("SpeedUpTitle_Recruit");
                priceType = PriceExchangeType.ArmyCruitPriceExchange;
                speedItemType = RefData.EnumSpeedUpType.Conscription;
            }
            else
            {
                titleName = SLGLanguageSqlite.instance.GetLanguage("SpeedUpTitle_Cure");
                priceType = PriceExchangeType.ArmyCurePriceExchange;
                speedItemType = RefData.EnumSpeedUpType.Treatment;
            }
             
            totalTime = info.ManageTotalTime;
            upgradeTime = info.ManageTime;
            // The target level is one above the building's current level.
            targetLevel = info.Level + 1;
            targetName = SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName);
            currentInfo = info;
        }

        public override FlatBuffers.IFlatbufferObject GetRefData()
        {
            return currentInfo.RefData;
        }

        /// <summary>
        /// Reads ManageTime from the model at call time rather than the upgradeTime copied in init,
        /// and returns 0 with a debug-build error log when init was never called.
        /// </summary>
        public override float GetUpgradeTime()
        {

            if (currentInfo == null)
            {
                if (Debug.isDebugBuild)
                    Debug.LogError("没有_SpeedUpWndInterface当前对象");
                return 0;
            }
            return currentInfo.ManageTime;
        }

        /// <summary>
        /// Both callbacks are empty, so this class does nothing on success or close.
        /// </summary>
        public override void SpeedSuccessCallBack(object _objs)
        { 
        }

        public override void CloseWinCallBack() { }

        /// <summary>
        /// Spends one item: both requests get 2 as first argument, the item id and a count of 1,
        /// and the recruit request also carries the building uid.
        /// </summary>
        public override void onClickDoneBtn(int itemId)
        {
            if (currentInfo.RefData.BuildingType == RefData.EnumBuildingType.Barracks || currentInfo.RefData.BuildingType == RefData.EnumBuildingType.MagicBarracks)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_008_SpeedRecruit(2, currentInfo.BuildingUid, itemId, 1));
            }
            else if (currentInfo.RefData.BuildingType == RefData.EnumBuildingType.Hospital)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_018_SpeedCure(2, itemId, 1));
            }
        }

        /// <summary>
        /// Same requests as onClickDoneBtn with the chosen count instead of 1.
        /// </summary>
        public override void onClickMultipleBtn(int itemId, int num)
        {
            if (currentInfo.RefData.BuildingType == RefData.EnumBuildingType.Barracks || currentInfo.RefData.BuildingType == RefData.EnumBuildingType.MagicBarracks)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_008_SpeedRecruit(2, currentInfo.BuildingUid, itemId, num));
            }
            else if (currentInfo.RefData.BuildingType == RefData.EnumBuildingType.Hospital)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_018_SpeedCure(2, itemId, num));
            }
        }

        /// <summary>
        /// Diamond and free paths both pass 1 as first argument and differ only in item id and
        /// count: 0 and 1 here, -1 and 0 in onClickFreeBtn.
        /// </summary>
        public override void onClickDiamondSpeedBtn()
        {
            if (currentInfo.RefData.BuildingType == RefData.EnumBuildingType.Barracks || currentInfo.RefData.BuildingType == RefData.EnumBuildingType.MagicBarracks)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_008_SpeedRecruit(1, currentInfo.BuildingUid, 0, 1));
            }
            else if (currentInfo.RefData.BuildingType == RefData.EnumBuildingType.Hospital)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_018_SpeedCure(1, 0, 1));
            }
        }

        public override void onClickFreeBtn()
        {
            if (currentInfo.RefData.BuildingType == RefData.EnumBuildingType.Barracks || currentInfo.RefData.BuildingType == RefData.EnumBuildingType.MagicBarracks)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_008_SpeedRecruit(1, currentInfo.BuildingUid, -1, 0));
            }
            else if (currentInfo.RefData.BuildingType == RefData.EnumBuildingType.Hospital)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_018_SpeedCure(1, -1, 0));
            }
        }
    }
}
