/*
 * Fills the property rows of a warehouse or smelt building in two windows, the building list and
 * the upgrade window, with the same logic per window type. For each row it reads the warehouse
 * table record for the current level and for the next level, shows the current value and, when an
 * upgrade is still possible, the gain as a "+" string. Row 0 shows the protected amount scaled by
 * the WarehousePro passive effect; other rows show capacity. Rows beyond the building's upgrade
 * description count are hidden.
 */
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public class WarehouseBuildingListInfo : _BuildingPropertyInfoInterface
    {
        public WarehouseBuildingListInfo()
        {
            type = BuildingPropertyType.BuildingWarehouse;
        }

        /// <summary>
        /// Preconditions: propertyItemGo, propertyTxt_1 and propertyTxt_2 must be at least as long
        /// as propertyTxtName, since all are indexed by the same i, and both level ids must resolve
        /// to table records.
        /// </summary>
        public override void SetBuildingPropertyInfo(BaseBuildingModel info, GuiMonoBuildingList wnd)
        {
            ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, true);
            // Next level for display: 1 for an unbuilt building (Level 0 or less), otherwise
            // Level+1, then clamped to MaxLevel. Example: Level 3 with MaxLevel 10 gives 4; Level
            // 10 gives 11, clamped to 10.
            int curLevel = info.Level <= 0 ? 1 : info.Level + 1;

            curLevel = curLevel >= info.RefData.MaxLevel ? info.RefData.MaxLevel : curLevel;

            int nextId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, curLevel);

            BuildingWarehouse nextInfo = BuildingWarehouseTable.BuildingWarehousesByKey(nextId);
            for (int i = 0; i < wnd.info.propertyTxtName.Count; ++i)
            {
                GameObject itemgo = wnd.info.propertyItemGo[i];
                Text name = wnd.info.propertyTxtName[i];
                Text value1_txt = wnd.info.propertyTxt_1[i];
                Text value2_txt = wnd.info.propertyTxt_2[i];

                // Only as many rows as the building has upgrade descriptions are filled; the rest
                // are hidden.
                if (i < info.RefData.UpgradeDesLength)
                {
                    ALUGUICommon.setGameObjEnable(itemgo, true);

                    ALUGUICommon.setLabelTxt(name, SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i)));

                    int upgradeId = 1;
                    // Current-level record; an unbuilt building uses level 1, so its current and
                    // next records are the same level and no gain is shown.
                    if (info.Level <= 0)
                    {
                        upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, 1);
                    }
                    else
                    {
                        upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                    }

                    BuildingWarehouse upgradeInfo = BuildingWarehouseTable.BuildingWarehousesByKey(upgradeId);


                    string curValue = string.Empty;
                    string nextAdd = string.Empty;


                    //仓库保护水晶

                    if (i == 0)
                    {

                        int val1 = 0;
                        int val2 = 0;

                        // Smelt buildings show protected crystal, others the protected warehouse
                        // amount; both values go through the passive-effect formula and are
                        // truncated to int before the difference is taken.
                        if (info.RefData.BuildingType == EnumBuildingType.Smelt)
                        {
                            val1 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, upgradeInfo.CrystalProtected);
                            val2 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, nextInfo.CrystalProtected);
                        }
                        else
                        {
                            val1 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, upgradeInfo.WarehouseProtected);
                            val2 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, nextInfo.WarehouseProtected);
                        }


                        curValue = val1.ToString();
                        // The gain appears only for built buildings below MaxLevel; at max level
                        // the next level was clamped to the current one, so the label stays empty.
                        // Example: formula values 100 at Level 3 and 150 at Level 4 show "100" and
                        // "+50".
                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {
                            nextAdd = "+" + (val2 - val1).ToString();
                        }
                    }
                    else //仓储
                    {
                        // Capacity is shown raw, without the passive-effect formula used in row 0.
                        curValue = upgradeInfo.Capacity.ToString();
                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {
                            nextAdd = "+" + (nextInfo.Capacity - upgradeInfo.Capacity).ToString();
                        }
                    }

                    ALUGUICommon.setLabelTxt(value1_txt, curValue);
                    ALUGUICommon.setLabelTxt(value2_txt, nextAdd);
                }
                else
                {
                    // Hidden rows keep whatever text they had; only their GameObject is disabled.
                    ALUGUICommon.setGameObjEnable(itemgo, false);
                }
            }
        }

        /// <summary>
        /// Same steps as the building-list overload, applied to the upgrade window's rows; the two
        /// keep the same rules only if a change is made in both.
        /// </summary>
        public override void SetBuildingPropertyInfo(BaseBuildingModel info, GUIMonoBuildingUpLevel wnd)
        {
            ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, true);
            // Same next-level rule: unbuilt shows level 1, otherwise Level+1 capped at MaxLevel.
            int curLevel = info.Level <= 0 ? 1 : info.Level + 1;

            curLevel = curLevel >= info.RefData.MaxLevel ? info.RefData.MaxLevel : curLevel;

            int nextId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, curLevel);

            BuildingWarehouse nextInfo = BuildingWarehouseTable.BuildingWarehousesByKey(nextId);
            for (int i = 0; i < wnd.info.propertyTxtName.Count; ++i)
            {
                GameObject itemgo = wnd.info.propertyItemGo[i];
                Text name = wnd.info.propertyTxtName[i];
                Text value1_txt = wnd.info.propertyTxt_1[i];
                Text value2_txt = wnd.info.propertyTxt_2[i];

                if (i < info.RefData.UpgradeDesLength)
                {
                    ALUGUICommon.setGameObjEnable(itemgo, true);

                    ALUGUICommon.setLabelTxt(name, SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i)));

                    int upgradeId = 1;
                    if (info.Level <= 0)
                    {
                        upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, 1);
                    }
                    else
                    {
                        upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                    }

                    BuildingWarehouse upgradeInfo = BuildingWarehouseTable.BuildingWarehousesByKey(upgradeId);


                    string curValue = string.Empty;
                    string nextAdd = string.Empty;


                    //仓库保护水晶

                    if (i == 0)
                    {

                        int val1 = 0;
                        int val2 = 0;

                        if (info.RefData.BuildingType == EnumBuildingType.Smelt)
                        {
                            val1 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, upgradeInfo.CrystalProtected);
                            val2 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, nextInfo.CrystalProtected);
                        }
                        else
                        {
                            val1 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, upgradeInfo.WarehouseProtected);
                            val2 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, nextInfo.WarehouseProtected);
                        }


                        curValue = val1.ToString();
                        // No "+" gain for unbuilt or max-level buildings.
                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {
                            nextAdd = "+" + (val2 - val1).ToString();
                        }
                    }
                    else //仓储
                    {
                        curValue = upgradeInfo.Capacity.ToString();
                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {
                            nextAdd = "+" + (nextInfo.Capacity - upgradeInfo.Capacity).ToString();
                        }
                    }

                    ALUGUICommon.setLabelTxt(value1_txt, curValue);
                    ALUGUICommon.setLabelTxt(value2_txt, nextAdd);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(itemgo, false);
                }
            }
        }
    }
}
