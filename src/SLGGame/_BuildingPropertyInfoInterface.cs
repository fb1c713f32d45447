/*
 * Fills a building's upgrade preview into either the building list window or the level-up window.
 * SetBuildingInfo first calls SetBuildingPropertyInfo and then SetExpAndProsperity for the same
 * model and window. The two SetExpAndProsperity overloads do identical work and differ only in the
 * window type whose info object they write to, so a change to one should be mirrored in the other.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public abstract partial class _BuildingPropertyInfoInterface
    {
        public BuildingPropertyType type;

        public void SetBuildingInfo(BaseBuildingModel info, GuiMonoBuildingList wnd)
        {
            this.SetBuildingPropertyInfo(info, wnd);
            this.SetExpAndProsperity(info, wnd);
        }

        public void SetBuildingInfo(BaseBuildingModel info, GUIMonoBuildingUpLevel wnd)
        {
            this.SetBuildingPropertyInfo(info, wnd);
            this.SetExpAndProsperity(info, wnd);
        }

        public void SetExpAndProsperity(BaseBuildingModel info, GuiMonoBuildingList wnd)
        {
            // The Level + 1 lookup is made only below MaxLevel. At max level, the experience,
            // property and strength objects are hidden instead.
            if (info.Level < info.RefData.MaxLevel)
            {
                ALUGUICommon.setGameObjEnable(wnd.info.expGo);
                // CityBuildModel builds each row key from the building's ref id and a level. The
                // next-level row is read first, and the id variable is then reused for the current
                // level.
                var buildingUpgradeId =
                    Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level + 1);
                var curUpgradeDoc = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
                buildingUpgradeId =
                    Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                var upgradeDocHaveUpgrade = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
                // Prosperity and strength are shown as the gain from the current level to the
                // next, while experience is the next-level row's PlayerExp as it stands. For
                // example, a Score of 100 now and 150 next shows strength 100 and "+50".
                var proValue = curUpgradeDoc.Prosperity - upgradeDocHaveUpgrade.Prosperity;
                ALUGUICommon.setLabelTxt(wnd.info.buildingExpTxt, curUpgradeDoc.PlayerExp.ToString());
                ALUGUICommon.setLabelTxt(wnd.info.prosperityTxt, proValue.ToString());
                ALUGUICommon.setGameObjEnable(wnd.info.strengthGo);
                ALUGUICommon.setLabelTxt(wnd.info.strengthTxt, upgradeDocHaveUpgrade.Score.ToString());
                ALUGUICommon.setLabelTxt(wnd.info.strengthUpTxt,
                    "+" + (curUpgradeDoc.Score - upgradeDocHaveUpgrade.Score));
            }
            else
            {
                ALUGUICommon.setGameObjDisable(wnd.info.expGo);
                ALUGUICommon.setGameObjDisable(wnd.info.propertyGo);
                ALUGUICommon.setGameObjDisable(wnd.info.strengthGo);
            }
        }

        /// <summary>
        /// This does the same work as the GuiMonoBuildingList overload, but writes to the level-up
        /// window's fields.
        /// </summary>
        public void SetExpAndProsperity(BaseBuildingModel info, GUIMonoBuildingUpLevel wnd)
        {
            if (info.Level < info.RefData.MaxLevel)
            {
                ALUGUICommon.setGameObjEnable(wnd.info.expGo);
                var buildingUpgradeId =
                    Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level + 1);
                var curUpgradeDoc = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
                buildingUpgradeId =
                    Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                var upgradeDocHaveUpgrade = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
                var proValue = curUpgradeDoc.Prosperity - upgradeDocHaveUpgrade.Prosperity;
                ALUGUICommon.setLabelTxt(wnd.info.buildingExpTxt, curUpgradeDoc.PlayerExp.ToString());
                ALUGUICommon.setLabelTxt(wnd.info.prosperityTxt, proValue.ToString());
                ALUGUICommon.setGameObjEnable(wnd.info.strengthGo);
                ALUGUICommon.setLabelTxt(wnd.info.strengthTxt, upgradeDocHaveUpgrade.Score.ToString());
                ALUGUICommon.setLabelTxt(wnd.info.strengthUpTxt,
                    "+" + (curUpgradeDoc.Score - upgradeDocHaveUpgrade.Score));
            }
            else
            {
                ALUGUICommon.setGameObjDisable(wnd.info.expGo);
                ALUGUICommon.setGameObjDisable(wnd.info.propertyGo);
                ALUGUICommon.setGameObjDisable(wnd.info.strengthGo);
            }
        }
    }
}
