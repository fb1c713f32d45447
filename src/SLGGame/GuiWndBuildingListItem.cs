/*
 * Fills one row of the building list from a BaseBuildingModel: icon, name, current level, next
 * level and a status block. The status block shows max level, an upgrade in progress with a live
 * countdown and progress bar, or an idle state with the time an upgrade would take. SetItemInfo
 * keeps the model in buildingInfo; _update reads it each second to refresh the countdown, and a
 * button click hands it to itemCallback. The icon wrapper is created in _onWndInitDone, so
 * SetItemInfo must run after initialisation. _onReset frees only the wrapper's texture, while
 * _onDiscard frees the wrapper itself.
 */
using GameNet;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GuiWndBuildingListItem : _ATALUGUIBasicGridItemWnd<GuiMonoBuildingListItem>
    {
        public GuiWndBuildingListItem(GuiMonoBuildingListItem _wnd) : base(_wnd)
        {
        }

        protected override void _onDiscard()
        {
            // Discards the icon wrapper itself and drops the click delegate, unlike _onReset,
            // which keeps the wrapper for reuse.
            if (null != buildingIcon)
            {
                buildingIcon.discard();
            }
            buildingIcon = null;
            itemCallback = null;
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (null != buildingIcon)
            {
                // Only the texture is released, so a reset row can take a new icon through
                // setTexture without re-creating the wrapper.
                buildingIcon.discardTexture();
            }
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
         
            // Both the wrapper and the button hookup need wnd, which is why they wait for init
            // rather than running in the constructor.
            buildingIcon = new WCGGuiWndSprite(wnd.icon);
            ALUGUICommon.combineBtnClick(wnd.itemBtn, _onClickItemBtn);
        }


        public void _update()
        {
            // Refreshes only while an upgrade is running with time left; at zero or when idle, the
            // last shown text stays. The seconds are cast to int, so 12.9 shows as 12.
            if (buildingInfo != null && buildingInfo.IsUpgrade && buildingInfo.UpgradeTime > 0)
            {
                ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)buildingInfo.UpgradeTime));
                ALUGUICommon.setSliderScale(wnd.progress, buildingInfo.GetUpgradeProgress());
            }
        }

        public void SetItemInfo(BaseBuildingModel data)
        {
            // A null model or window leaves the row unchanged, including the previous
            // buildingInfo.
            if (null == wnd || data == null)
            {
                return;
            }
            buildingInfo = data;
            // The sign of this state picks the idle status further down: above zero gives green,
            // zero gives red.
            var itemUpgradeState = data.GetUpgradeState(false);

            buildingIcon.setTexture(data.GetIcon());
            ALUGUICommon.setLabelTxt(wnd.buildingName, SLGLanguageSqlite.instance.GetLanguage(data.RefData.BuildingName));
            ALUGUICommon.setLabelTxt(wnd.currentLevel, SLGLanguageSqlite.instance.getLanguage("Level", data.Level));

            // 等级
            if (data.Level >= data.RefData.MaxLevel || !data.IsUpgrade)
            {
                // The arrow and next-level label show only while an upgrade is in progress below
                // max level. For a level 5 building, that label reads level 6.
                ALUGUICommon.setGameObjDisable(wnd.arrow);
                ALUGUICommon.setGameObjDisable(wnd.upgradeLevel);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.arrow);
                ALUGUICommon.setGameObjEnable(wnd.upgradeLevel);
                ALUGUICommon.setLabelTxt(wnd.upgradeLevel, SLGLanguageSqlite.instance.getLanguage("Level", data.Level + 1));
            }
            // For built buildings, the total time is the table cost for the current level after
            // the build-speed effect, rounded up. For example, 100.2 seconds shows as 101. Level 0
            // skips this and takes the model's own total time.
            if (data.Level > 0)
            {
                // The upgrade id comes from the building's ref id and its current level, and the
                // table lookup supplies the base CostTime that the speed effect adjusts.
                var buildId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(data.RefData.Id, data.Level);
                var upgrade = BuildingUpgradeTable.BuildingUpgradesByKey(buildId);
                upgradeTotalTime = Mathf.CeilToInt(Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.BulidSpeed, upgrade.CostTime));
            }
            else
            {
                upgradeTotalTime = data.UpgradeTotalTime;
            }
            if (data.Level >= data.RefData.MaxLevel)
            {
                // At max level, the progress bar and time block are both hidden and the yellow max
                // text replaces them, whatever IsUpgrade says.
                ALUGUICommon.setGameObjDisable(wnd.progressGo);
                ALUGUICommon.setGameObjDisable(wnd.needTimeGo);
                wnd.updgradeStateTxt.color = DmConstant.DmColorYellow;
                ALUGUICommon.setLabelTxt(wnd.updgradeStateTxt, SLGLanguageSqlite.instance.getLanguage("StatusBuildMax"));
            }
            else
            {
                if (data.IsUpgrade)
                {
                    if (data.Level > 0)
                    {
                        ALUGUICommon.setLabelTxt(wnd.updgradeStateTxt, SLGLanguageSqlite.instance.getLanguage("StatusBuildUpgrading"));
                    }
                    else
                    {
                        // A level 0 building in progress gets the start label instead of the
                        // upgrading one.
                        ALUGUICommon.setLabelTxt(wnd.updgradeStateTxt, SLGLanguageSqlite.instance.getLanguage("StatusBuildStart"));
                        upgradeTotalTime = data.UpgradeTotalTime;
                    }
                    ALUGUICommon.setGameObjEnable(wnd.progressGo);
                    ALUGUICommon.setGameObjEnable(wnd.progress.gameObject);
                    ALUGUICommon.setGameObjDisable(wnd.needTimeGo);

                    wnd.updgradeStateTxt.color = DmConstant.DmColorBlue;
                    // Seeds the countdown and progress at once, so the row is correct before the
                    // first per-second _update.
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)data.UpgradeTime));
                    ALUGUICommon.setSliderScale(wnd.progress, data.GetUpgradeProgress());
                }
                else
                {
                    // A positive state shows the green status with the time the upgrade would
                    // take, and zero shows the same time under the red status. A negative state
                    // changes none of these widgets.
                    if (itemUpgradeState > 0)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.needTimeGo);
                        ALUGUICommon.setGameObjDisable(wnd.progressGo);
                        ALUGUICommon.setGameObjDisable(wnd.progress.gameObject);

                        wnd.updgradeStateTxt.color = DmConstant.DmColorGreen;
                        ALUGUICommon.setLabelTxt(wnd.updgradeStateTxt, SLGLanguageSqlite.instance.getLanguage("StatusBuildUpgrade"));
                        // upgradeTotalTime is a field and is recomputed above for every level
                        // before it is shown here.
                        ALUGUICommon.setLabelTxt(wnd.needTimeTxt, TimeUtil.ConvertSecondsToStringByActivity(upgradeTotalTime));
                    }
                    else if (itemUpgradeState == 0)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.needTimeGo);
                        ALUGUICommon.setGameObjDisable(wnd.progressGo);
                        ALUGUICommon.setGameObjDisable(wnd.progress.gameObject);

                        wnd.updgradeStateTxt.color = DmConstant.DmColorRed;
                        ALUGUICommon.setLabelTxt(wnd.updgradeStateTxt, SLGLanguageSqlite.instance.getLanguage("StatusBuildPrepare"));
                        ALUGUICommon.setLabelTxt(wnd.needTimeTxt, TimeUtil.ConvertSecondsToStringByActivity(upgradeTotalTime));
                    }
                }
            }
        }

        private void _onClickItemBtn(GameObject _go)
        {
            if (itemCallback != null)
            {
                // Passes the last model given to SetItemInfo, which is null if none has been set
                // yet.
                itemCallback(buildingInfo);
            }
        }

        public void _onSelectItemBtn(bool isSelect)
        {
            // Toggles only the selection marker; the grid decides which row is selected by
            // comparing uids.
            ALUGUICommon.setGameObjEnable(wnd.itemSelect, isSelect);
        }
    }
}
