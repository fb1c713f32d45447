/*
 * Fills building-info and speed-up UI panels from FlatBuffers reference tables. The two
 * property-info classes look up a building's current-level row and its next-level row, capped at
 * the max level. They then walk the window's parallel slot lists, filling one row per upgrade
 * description and hiding the extra slots. The science speed-up adapter is set up with a research
 * item and a close callback, then turns each button press into a speed-up request sent through the
 * client listener. The two info-item classes write one value into a given label, chosen by row
 * index.
 */
using System;

using FlatBuffers;

using SLGDefine;

using SLGGame.RefData;

namespace SLGGame {
    /// <summary>
    /// Property rows for science buildings. The two overloads hold the same logic, one for the
    /// building-list window and one for the upgrade window, so both windows show the same numbers
    /// only while the bodies stay matched.
    /// </summary>
    public class ScienceBuildingListInfo : _BuildingPropertyInfoInterface { 
        public ScienceBuildingListInfo() { 
            type = BuildingPropertyType.BuildingScience; 
        } 
         
        /// <summary>
        /// Reads two table rows, one for the current level and one for the next level, then fills
        /// or hides each slot by its index.
        /// </summary>
        public override void SetBuildingPropertyInfo(BaseBuildingModel info,GuiMonoBuildingList wnd) { 
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo,true); 
            // Target level for the "next" row. Level 0 gives 1, Level 5 gives 6, and Level 20 with
            // MaxLevel 20 gives 21, which the next line caps back to 20. At max level both rows
            // are the same.
            int level = info.Level <= 0?1:info.Level + 1; 
            level = level >= info.RefData.MaxLevel?info.RefData.MaxLevel:level; 
            int currentBuildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,level); 
            BuildingScience currentBuilding = BuildingScienceTable.BuildingSciencesByKey(currentBuildUpgradeId); 
             
            // The four slot lists are read with the same index, so propertyItemGo, propertyTxt_1
            // and propertyTxt_2 need at least as many entries as propertyTxtName or the indexing
            // throws.
            for(int i = 0;i < wnd.info.propertyTxtName.Count;i ++) { 
                var itemGo = wnd.info.propertyItemGo[i]; 
                var nameTxt = wnd.info.propertyTxtName[i]; 
                var info_1Txt = wnd.info.propertyTxt_1[i]; 
                var info_2Txt = wnd.info.propertyTxt_2[i]; 
                 
                // Slots past the number of upgrade descriptions in the reference data are hidden
                // rather than cleared.
                if(i < info.RefData.UpgradeDesLength) { 
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo,true); 
                    GarvaFen.ALUGUICommon.setLabelTxt(nameTxt,SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i))); 
                     
                    // Both branches overwrite the initial 1. An unbuilt building (Level 0) reads
                    // the level-1 row, so it shows level-1 values. This lookup gives the same row
                    // on every pass of the loop.
                    int buildUpgradeId = 1; 
                    if(info.Level <= 0) 
                        buildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,1); 
                    else 
                        buildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,info.Level); 
                    BuildingScience building = BuildingScienceTable.BuildingSciencesByKey(buildUpgradeId); 

                    string strInfo_1 = string.Empty; 
                    string strInfo_2 = string.Empty; 
                    
                    // Only the first slot gets a value. Other visible slots get empty strings,
                    // which clear any text left from an earlier building.
                    if(i == 0) { 
                        {
                            // The table value is scaled down by 100 as a float, so a
                            // ScienceSpeedUp of 1500 shows as "15%".
                            var curValue = building.ScienceSpeedUp * 1.0f / 100;
                            strInfo_1 = curValue + "%";
                            // The gain is shown only between level 1 and MaxLevel − 1. If the next
                            // row holds 2000, the result is 20 − 15, shown as "+5%". At Level 0
                            // and at max level the second label stays empty.
                            if(info.Level < info.RefData.MaxLevel && info.Level > 0) { 
                                float addValue = currentBuilding.ScienceSpeedUp * 1.0f / 100;
                                strInfo_2 = "+" + (addValue - curValue) + "%";
                            }
                        }
                    }

                    // Both labels are always written, even when empty, so values from an earlier
                    // call do not linger in a reused slot.
                    GarvaFen.ALUGUICommon.setLabelTxt(info_1Txt,strInfo_1);
                    GarvaFen.ALUGUICommon.setLabelTxt(info_2Txt,strInfo_2);
                } 
                else { 
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo,false); 
                } 
            } 
        }

        /// <summary>
        /// Same steps as the building-list overload, applied to the upgrade window's slot lists.
        /// </summary>
        public override void SetBuildingPropertyInfo(BaseBuildingModel info,GUIMonoBuildingUpLevel wnd) { 
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo,true); 
            int level = info.Level <= 0?1:info.Level + 1; 
            level = level >= info.RefData.MaxLevel?info.RefData.MaxLevel:level; 
            int currentBuildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,level); 
            BuildingScience currentBuilding = BuildingScienceTable.BuildingSciencesByKey(currentBuildUpgradeId); 
             
            for(int i = 0;i < wnd.info.propertyTxtName.Count;i ++) { 
                var itemGo = wnd.info.propertyItemGo[i]; 
                var nameTxt = wnd.info.propertyTxtName[i]; 
                var info_1Txt = wnd.info.propertyTxt_1[i]; 
                var info_2Txt = wnd.info.propertyTxt_2[i]; 
                 
                if(i < info.RefData.UpgradeDesLength) { 
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo,true); 
                    GarvaFen.ALUGUICommon.setLabelTxt(nameTxt,SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i))); 
                     
                    int buildUpgradeId = 1; 
                    if(info.Level <= 0) 
                        buildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,1); 
                    else 
                        buildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,info.Level); 
                    BuildingScience building = BuildingScienceTable.BuildingSciencesByKey(buildUpgradeId); 

                    string strInfo_1 = string.Empty; 
                    string strInfo_2 = string.Empty; 
                    
                    if(i == 0) { 
                        {
                            var curValue = building.ScienceSpeedUp * 1.0f / 100;
                            strInfo_1 = curValue + "%";
                            if(info.Level < info.RefData.MaxLevel && info.Level > 0) { 
                                float addValue = currentBuilding.ScienceSpeedUp * 1.0f / 100;
                                strInfo_2 = "+" + (addValue - curValue) + "%";
                            }
                        }
                    }

                    GarvaFen.ALUGUICommon.setLabelTxt(info_1Txt,strInfo_1);
                    GarvaFen.ALUGUICommon.setLabelTxt(info_2Txt,strInfo_2);
                } 
                else { 
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo,false); 
                } 
            } 
        }
    }

    /// <summary>
    /// Speed-up window adapter for a research item. Init supplies the item that every getter and
    /// button handler reads.
    /// </summary>
    public class ScienceSpeedUpInterface : _SpeedUpWndInterface {
        private ScienceItemModel currentInfo;
        private BaseBuildingModel buildingInfo;
        /// <summary>
        /// Run when the window closes. It is cleared after use, so it runs at most once for each
        /// Init.
        /// </summary>
        private Action closeWinAction;

        /// <summary>
        /// Sets the window kind, the speed-up item category and the price-exchange type, which the
        /// base window reads.
        /// </summary>
        public ScienceSpeedUpInterface() {
            winType = SpeedWinType.ScienceSpeed;
            speedItemType = EnumSpeedUpType.Research;
            priceType = PriceExchangeType.SciencePriceExchange;
        }

        /// <summary>
        /// Call this before any getter or button handler. GetRefData and the four click handlers
        /// dereference currentInfo without a null check.
        /// </summary>
        public void Init(ScienceItemModel info,Action _action) {
            currentInfo = info;
            closeWinAction = _action;

            totalTime = currentInfo.UpgradeTotalTime;
            titleName = SLGLanguageSqlite.instance.GetLanguage("SpeedUpTitle_Science");
            upgradeTime = info.UpgradeTime;
            // The target is one step above the current science level, so an item at ScienceLv 4
            // shows level 5.
            targetLevel = info.RefData.ScienceLv + 1;
            targetName = SLGLanguageSqlite.instance.GetLanguage(info.TypeRefData.ScienceName);
        }

        public override IFlatbufferObject GetRefData() {
            return currentInfo.RefData;
        }

        /// <summary>
        /// Returns 0 when Init has not run. The error is logged only in debug builds, so release
        /// builds fail silently here.
        /// </summary>
        public override float GetUpgradeTime() {
            if(currentInfo == null) {
                if(UnityEngine.Debug.isDebugBuild) {
                    UnityEngine.Debug.LogError("没有_SpeedUpWndInterface当前对象");
                }
                return 0;
            }

            return currentInfo.UpgradeTime;
        }

        public override void SpeedSuccessCallBack(object _objs) {
        }

        /// <summary>
        /// Clearing the field after the call keeps a second close from invoking the callback again.
        /// </summary>
        public override void CloseWinCallBack() {
            if(closeWinAction != null) {
                closeWinAction();
                closeWinAction = null;
            }
        }

        /// <summary>
        /// Sends mode 2 with the chosen item id and a count of 1.
        /// </summary>
        public override void onClickDoneBtn(int itemId) {
            WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(currentInfo.RefData.Id,2,itemId,1));
        }

        /// <summary>
        /// Same request as the done button, but with the caller's count of the chosen item.
        /// </summary>
        public override void onClickMultipleBtn(int itemId,int num) {
            WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(currentInfo.RefData.Id,2,itemId,num));
        }

        /// <summary>
        /// Sends mode 1 with item id 0 and count 1.
        /// </summary>
        public override void onClickDiamondSpeedBtn() {
            WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(currentInfo.RefData.Id,1,0,1));
        }

        /// <summary>
        /// Also uses mode 1. It differs from the diamond request only by item id −1 and count 0.
        /// </summary>
        public override void onClickFreeBtn() {
            WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(currentInfo.RefData.Id,1,-1,0));
        }

        
    }
    
    //--------------  医院信息  --------------|
    public class GuiWndHospitalBuildingInfoItem : _BuildingInfoWndInterface { 
        /// <summary>
        /// Both index 0 and 1 show the same Capacity value; other indices leave the label
        /// unchanged. data must be a BuildingSoldiers row or the cast throws.
        /// </summary>
        public void setPartOneContentInfo(IFlatbufferObject data,UnityEngine.UI.Text contextTxt,int i,int index) {
            var p = (BuildingSoldiers)data;
            if(i == 0) {
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt,p.Capacity);
            }
            else if(i == 1) {
                GarvaFen.ALUGUICommon.setLabelTxt(contextTxt,p.Capacity);
            }
        }

        public void setPartTwoContentInfo(IFlatbufferObject data,UnityEngine.UI.Text contextTxt,int i) {
            
        }
    }

    //--------------  兵营信息  --------------|
    public class GuiWndSoldiersBuildingInfoItem : _BuildingInfoWndInterface { 
        /// <summary>
        /// Rows 0 to 3 each read a fixed soldier-table key and show ProductionMaxLimit divided by
        /// that soldier's ProductPram, so a limit of 500 with ProductPram 2 shows 250. Any other
        /// row index leaves the label unchanged. data must be a BuildingSoldiers row or the cast
        /// throws.
        /// </summary>
        public void setPartOneContentInfo(IFlatbufferObject data,UnityEngine.UI.Text contextTxt,int i,int index) {
            var p = (BuildingSoldiers)data;
            if(i == 0) {
                var soldierElement = SoliderDocTable.SoliderDocsByKey(2011);
                // A zero ProductPram skips the write instead of dividing by zero, and the label
                // keeps its old text.
                if(soldierElement.ProductPram != 0) {
                    GarvaFen.ALUGUICommon.setLabelTxt(contextTxt,p.ProductionMaxLimit/soldierElement.ProductPram);
                }
            }
            else if(i == 1) {
                var soldierElement = SoliderDocTable.SoliderDocsByKey(2012);
                if(soldierElement.ProductPram != 0) {
                    GarvaFen.ALUGUICommon.setLabelTxt(contextTxt,p.ProductionMaxLimit / soldierElement.ProductPram);
                }
            }
            else if(i == 2) {
                var soldierElement = SoliderDocTable.SoliderDocsByKey(2013);
                if(soldierElement.ProductPram != 0) {
                    GarvaFen.ALUGUICommon.setLabelTxt(contextTxt,p.ProductionMaxLimit / soldierElement.ProductPram);
                }
            }
            else if(i == 3) {
                var soldierElement = SoliderDocTable.SoliderDocsByKey(2014);
                if(soldierElement.ProductPram != 0) {
                    GarvaFen.ALUGUICommon.setLabelTxt(contextTxt,p.ProductionMaxLimit / soldierElement.ProductPram);
                }
            }
              
        }

        public void setPartTwoContentInfo(IFlatbufferObject data,UnityEngine.UI.Text contextTxt,int i) {
        }
    }

    #region 兵营

    /// <summary>
    /// Property rows for barracks, magic barracks and hospitals, read from the soldier-building
    /// table. The two overloads mirror each other in the same way as the science class.
    /// </summary>
    public class SoldierBuildingListInfo : _BuildingPropertyInfoInterface { 
        public SoldierBuildingListInfo() { 
            type = BuildingPropertyType.BuildingSoldier; 
        } 
         
        /// <summary>
        /// Uses the same next-level capping, slot walk and hiding rule as the science version. The
        /// displayed value is chosen by building type.
        /// </summary>
        public override void SetBuildingPropertyInfo(BaseBuildingModel info,GuiMonoBuildingList wnd) { 
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo,true); 
            int level = info.Level <= 0?1:info.Level + 1; 
            level = level >= info.RefData.MaxLevel?info.RefData.MaxLevel:level; 
            int currentBuildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,level); 
            BuildingSoldiers currentBuilding = BuildingSoldiersTable.BuildingSoldierssByKey(currentBuildUpgradeId); 
             
            for(int i = 0;i < wnd.info.propertyTxtName.Count;i ++) { 
                var itemGo = wnd.info.propertyItemGo[i]; 
                var nameTxt = wnd.info.propertyTxtName[i]; 
                var info_1Txt = wnd.info.propertyTxt_1[i]; 
                var info_2Txt = wnd.info.propertyTxt_2[i]; 
                 
                if(i < info.RefData.UpgradeDesLength) { 
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo,true); 
                    GarvaFen.ALUGUICommon.setLabelTxt(nameTxt,SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i))); 
                     
                    int buildUpgradeId = 1; 
                    if(info.Level <= 0) 
                        buildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,1); 
                    else 
                        buildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,info.Level); 
                    // Current-level row. Level 0 falls back to the level-1 row here as well.
                    BuildingSoldiers building = BuildingSoldiersTable.BuildingSoldierssByKey(buildUpgradeId); 

                    string strInfo_1 = string.Empty; 
                    string strInfo_2 = string.Empty; 
                    
                    // The branch depends on the building type, not on the slot index, so every
                    // visible slot gets the same value pair.
                    if(info.RefData.BuildingType == EnumBuildingType.Barracks || info.RefData.BuildingType == EnumBuildingType.MagicBarracks) {
                        {
                            // Example: a current limit of 100 and a next limit of 150 show "100"
                            // and "+50". At Level 0 or max level only "100" appears.
                            var curValue = building.ProductionMaxLimit;
                            var addValue = currentBuilding.ProductionMaxLimit;
                            strInfo_1 = curValue.ToString();
                            if(info.Level < info.RefData.MaxLevel && info.Level > 0) { 
                                strInfo_2 = "+" + (addValue - curValue);
                            }
                        }
                    }
                    else if(info.RefData.BuildingType == EnumBuildingType.Hospital) {
                        if(info.Level < info.RefData.MaxLevel && info.Level > 0) {
                            {
                                // The inner level check repeats the outer one, so inside this
                                // block the capacity gain is always shown, for example 300 and 450
                                // giving "300" and "+150".
                                strInfo_1 = building.Capacity.ToString();

                                if(info.Level < info.RefData.MaxLevel && info.Level > 0) {
                                    strInfo_2 = "+" + (currentBuilding.Capacity - building.Capacity);

                                }
                            }
                        }
                    }

                    GarvaFen.ALUGUICommon.setLabelTxt(info_1Txt,strInfo_1);
                    GarvaFen.ALUGUICommon.setLabelTxt(info_2Txt,strInfo_2);
                } 
                else { 
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo,false); 
                } 
            } 
        }

        /// <summary>
        /// Same steps as the building-list overload, writing into the upgrade window's slot lists.
        /// </summary>
        public override void SetBuildingPropertyInfo(BaseBuildingModel info,GUIMonoBuildingUpLevel wnd) { 
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo,true); 
            int level = info.Level <= 0?1:info.Level + 1; 
            level = level >= info.RefData.MaxLevel?info.RefData.MaxLevel:level; 
            int currentBuildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,level); 
            BuildingSoldiers currentBuilding = BuildingSoldiersTable.BuildingSoldierssByKey(currentBuildUpgradeId); 
             
            for(int i = 0;i < wnd.info.propertyTxtName.Count;i ++) { 
                var itemGo = wnd.info.propertyItemGo[i]; 
                var nameTxt = wnd.info.propertyTxtName[i]; 
                var info_1Txt = wnd.info.propertyTxt_1[i]; 
                var info_2Txt = wnd.info.propertyTxt_2[i]; 
                 
                if(i < info.RefData.UpgradeDesLength) { 
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo,true); 
                    GarvaFen.ALUGUICommon.setLabelTxt(nameTxt,SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i))); 
                     
                    int buildUpgradeId = 1; 
                    if(info.Level <= 0) 
                        buildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,1); 
                    else 
                        buildUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id,info.Level); 
                    BuildingSoldiers building = BuildingSoldiersTable.BuildingSoldierssByKey(buildUpgradeId); 

                    string strInfo_1 = string.Empty; 
                    string strInfo_2 = string.Empty; 
                    
                    // Again the choice follows the building type, so all visible slots share one
                    // value pair.
                    if(info.RefData.BuildingType == EnumBuildingType.Barracks || info.RefData.BuildingType == EnumBuildingType.MagicBarracks) {
                        {
                            var curValue = building.ProductionMaxLimit;
                            var addValue = currentBuilding.ProductionMaxLimit;
                            strInfo_1 = curValue.ToString();

                            if(info.Level < info.RefData.MaxLevel && info.Level > 0) { 
                                strInfo_2 = "+" + (addValue - curValue);
                            }
                        }
                    }
                    else if(info.RefData.BuildingType == EnumBuildingType.Hospital) {
                        // Gives the same hospital result as the list overload: both labels are
                        // empty outside levels 1 to MaxLevel − 1.
                        if(info.Level < info.RefData.MaxLevel && info.Level > 0) {
                            {
                                strInfo_1 = building.Capacity.ToString();

                                if(info.Level < info.RefData.MaxLevel && info.Level > 0) {
                                    strInfo_2 = "+" + (currentBuilding.Capacity - building.Capacity);

                                }
                            }
                        }
                    }

                    // Both labels are written every time, so an empty result clears text left in a
                    // reused slot.
                    GarvaFen.ALUGUICommon.setLabelTxt(info_1Txt,strInfo_1);
                    GarvaFen.ALUGUICommon.setLabelTxt(info_2Txt,strInfo_2);
                } 
                else { 
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo,false); 
                } 
            } 
        }
    }

    #endregion

}
