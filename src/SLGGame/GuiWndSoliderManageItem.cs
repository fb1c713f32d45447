/*
 * A grid item that shows one building's icon, name and level, plus a state label and a countdown
 * for four building kinds: the army buildings (barracks, hospital and magic barracks), the
 * institute, the pet school and the ordnance. `setItemInfo` fills the fixed parts and sets the
 * state label and slider visibility from the building's current state. It also caches the data,
 * its index and, for army buildings, the `ArmyBuildingModel` cast. `update` later reuses those
 * cached fields to rewrite only the time text and progress slider, reading from the same singleton
 * queues. Clicking the item invokes the callback given to the constructor with the cached building
 * and index. `onSelectItemBtn` toggles the selection highlight.
 */
using System;
using GarvaFen;
using SLGGame.RefData;
using SLGGame;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiWndSoliderManageItem: _ATALUGUIBasicGridItemWnd<GuiMonoSoliderManageItem>
    {
        /// <summary>
        /// The callback is kept until `_onDiscard` clears it, after which clicks do nothing.
        /// </summary>
        public GuiWndSoliderManageItem(GuiMonoSoliderManageItem _wnd,Action<BaseBuildingModel,int> _itemCallback)
            :base(_wnd)
        {
            itemCallback = _itemCallback;
        }

        protected override void _onDiscard()
        {
            if (null != buildingIcon)
            {
                buildingIcon.discard();
            }
            // Cleared outside the null check so the field ends up null either way.
            buildingIcon = null;
            itemCallback = null;
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Reset frees only the texture; the sprite object stays for the next `setItemInfo`.
        /// </summary>
        protected override void _onReset()
        {
            if (null != buildingIcon)
            {
                buildingIcon.discardTexture();
            }
        }

        protected override void _onShowWnd()
        {
        }

        /// <summary>
        /// With no bound view `buildingIcon` stays null. `setItemInfo` also returns early when
        /// `wnd` is null, so it never touches the missing sprite.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            buildingIcon = new WCGGuiWndSprite(wnd.buildingIcon);
            ALUGUICommon.combineBtnClick(wnd.itemBtn, _onClickItemBtn);
        }

        /// <summary>
        /// Only the time text and slider value are rewritten here. The state label and slider
        /// visibility come from `setItemInfo`, so a change of state, such as a queue emptying,
        /// shows only after `setItemInfo` runs again. Does nothing until `setItemInfo` has set
        /// `buildingInfo`.
        /// </summary>
        public void update()
        {
            if (null != buildingInfo)
            {
                //兵营
                if (buildingInfo.RefData.BuildingType == EnumBuildingType.Barracks
                    || buildingInfo.RefData.BuildingType == EnumBuildingType.Hospital
                    || buildingInfo.RefData.BuildingType == EnumBuildingType.MagicBarracks)
                {
                    // Uses the model cached by `setItemInfo`. Once `ManageTime` reaches 0 nothing
                    // is rewritten, so the last shown text and progress stay on screen.
                    if (armyBuildingmodel.BuildingState != ArmyBuildingState.None
                        && armyBuildingmodel.ManageTime > 0)
                    {
                        ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)armyBuildingmodel.ManageTime));
                        ALUGUICommon.setSliderScale(wnd.timePorgress, armyBuildingmodel.GetManageProgress());
                    }
                }
                //科技院
                else if (buildingInfo.RefData.BuildingType == EnumBuildingType.Institute)
                {
                    // Free slots are the upgrade capacity minus the queue length. A timer is shown
                    // only when none are free: for example, capacity 2 with 2 queued gives 0.
                    if (Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum - Singleton<ScienceModel>.instance.upgradeQueue.Count <= 0)
                    {
                        ScienceItemModel upgradeItem;
                        // Of the first two queue entries, the one with the smaller `UpgradeTime`
                        // is shown. For example, entries of 300 s and 120 s display 120 s. Later
                        // entries are never compared.
                        if (Singleton<ScienceModel>.instance.upgradeQueue.Count > 1 && Singleton<ScienceModel>.instance.upgradeQueue[1].UpgradeTime < Singleton<ScienceModel>.instance.upgradeQueue[0].UpgradeTime)
                        {
                            upgradeItem = Singleton<ScienceModel>.instance.upgradeQueue[1];
                        }
                        else
                        {
                            upgradeItem = Singleton<ScienceModel>.instance.upgradeQueue[0];
                        }

                        ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeItem.UpgradeTime));
                        ALUGUICommon.setSliderScale(wnd.timePorgress, upgradeItem.GetUpgradeProgress());
                    }

                }
                //占卜所
                else if (buildingInfo.RefData.BuildingType == EnumBuildingType.PetSchool)
                {
                    // The pet school and ordnance show only the head of their queue, and only when
                    // the queue is non-empty.
                    if (Singleton<AstrologyModel>.instance.upgradeQueue.Count > 0)
                    {
                        var upgradeItem = Singleton<AstrologyModel>.instance.upgradeQueue[0];
                        ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeItem.UpgradeTime));
                        ALUGUICommon.setSliderScale(wnd.timePorgress, upgradeItem.GetUpgradeProgress());
                    }
                }
                //军械厂
                else if (buildingInfo.RefData.BuildingType == EnumBuildingType.Ordnance)
                {
                    if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
                    {
                        var upgradeItem = Singleton<ApparatusModel>.instance.upgradeQueue[0];
                        ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeItem.UpgradeTime));
                        ALUGUICommon.setSliderScale(wnd.timePorgress, upgradeItem.GetUpgradeProgress());
                    }
                }
            }
        }
        public void setItemInfo(BaseBuildingModel data, int _index)
        {
			// On null input the previous building, index and labels are left as they were.
			if( null == wnd || null == data)
            {
                return;
            }
            index = _index;
            buildingInfo = data;
            // Relies on the sprite created in `_onWndInitDone`.
            buildingIcon.setTexture(data.GetIcon());
            ALUGUICommon.setLabelTxt(wnd.buildingName,SLGLanguageSqlite.instance.GetLanguage(data.RefData.BuildingName));
            ALUGUICommon.setLabelTxt(wnd.level,SLGLanguageSqlite.instance.getLanguage("Level",data.Level));
            if (data.RefData.BuildingType == EnumBuildingType.Barracks
                    || data.RefData.BuildingType == EnumBuildingType.Hospital
                    || data.RefData.BuildingType == EnumBuildingType.MagicBarracks)
            {
                // Cached so `update` can read the state and `ManageTime` without casting again.
                armyBuildingmodel = (ArmyBuildingModel)data;
                var buildingState = armyBuildingmodel.BuildingState;
                // Recruit and Cure make the slider visible but leave its value to `update`. A
                // state other than the three listed leaves labels and slider unchanged.
                switch (buildingState)
                {
                    case ArmyBuildingState.None:
                        ALUGUICommon.setGameObjDisable(wnd.timePorgress.gameObject);
                        ALUGUICommon.setLabelTxt(wnd.buildingStateDes, SLGLanguageSqlite.instance.GetLanguage("BuildingStatusIdle"));
                        ALUGUICommon.setLabelTxt(wnd.timeTxt, string.Empty);
                        break;
                    case ArmyBuildingState.Recruit:
                        ALUGUICommon.setGameObjEnable(wnd.timePorgress.gameObject);
                        ALUGUICommon.setLabelTxt(wnd.buildingStateDes, SLGLanguageSqlite.instance.GetLanguage("$BuildBarracksRecruiting"));
                        ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)armyBuildingmodel.ManageTime));
                        break;
                    case ArmyBuildingState.Cure:
                        ALUGUICommon.setGameObjEnable(wnd.timePorgress.gameObject);
                        ALUGUICommon.setLabelTxt(wnd.buildingStateDes, SLGLanguageSqlite.instance.GetLanguage("$BuildClinicTreatmenting"));
                        ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)armyBuildingmodel.ManageTime));
                        break;
                }
            }
            else if (buildingInfo.RefData.BuildingType == EnumBuildingType.Institute)
            {
                // This is the mirror of the check in `update`: with at least one free slot the
                // building counts as idle. For example, capacity 3 with 1 queued leaves 2 free, so
                // it shows idle.
                if (Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum - Singleton<ScienceModel>.instance.upgradeQueue.Count > 0)
                {
                    ALUGUICommon.setGameObjDisable(wnd.timePorgress.gameObject);
                    ALUGUICommon.setLabelTxt(wnd.buildingStateDes, SLGLanguageSqlite.instance.GetLanguage("BuildingStatusIdle"));
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, string.Empty);
                }
                else
                {
                    ScienceItemModel upgradeItem;
                    // Same pick of the sooner of the first two entries as in `update`, so the text
                    // matches what `update` later rewrites.
                    if (Singleton<ScienceModel>.instance.upgradeQueue.Count > 1 && Singleton<ScienceModel>.instance.upgradeQueue[1].UpgradeTime < Singleton<ScienceModel>.instance.upgradeQueue[0].UpgradeTime)
                    {
                        upgradeItem = Singleton<ScienceModel>.instance.upgradeQueue[1];
                    }
                    else
                    {
                        upgradeItem = Singleton<ScienceModel>.instance.upgradeQueue[0];
                    }

                    ALUGUICommon.setGameObjEnable(wnd.timePorgress.gameObject);
                    ALUGUICommon.setLabelTxt(wnd.buildingStateDes, SLGLanguageSqlite.instance.GetLanguage("$BuildCollegeResearching"));
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeItem.UpgradeTime));
                }
            }
            else if (buildingInfo.RefData.BuildingType == EnumBuildingType.PetSchool)
            {
                // A non-empty queue shows its head entry's remaining time; an empty queue shows
                // idle with no timer.
                if (Singleton<AstrologyModel>.instance.upgradeQueue.Count > 0)
                {
                    var upgradeItem = Singleton<AstrologyModel>.instance.upgradeQueue[0];

                    ALUGUICommon.setGameObjEnable(wnd.timePorgress.gameObject);
                    ALUGUICommon.setLabelTxt(wnd.buildingStateDes, SLGLanguageSqlite.instance.GetLanguage("$BuildAstrologerResearching"));
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeItem.UpgradeTime));
                }
                else
                {
                    ALUGUICommon.setGameObjDisable(wnd.timePorgress.gameObject);
                    ALUGUICommon.setLabelTxt(wnd.buildingStateDes, SLGLanguageSqlite.instance.GetLanguage("BuildingStatusIdle"));
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, string.Empty);
                }
            }
            else if (buildingInfo.RefData.BuildingType == EnumBuildingType.Ordnance)
            {
                // Same rule as the pet school, applied to the ordnance queue.
                if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0)
                {
                    var upgradeItem = Singleton<ApparatusModel>.instance.upgradeQueue[0];

                    ALUGUICommon.setGameObjEnable(wnd.timePorgress.gameObject);
                    ALUGUICommon.setLabelTxt(wnd.buildingStateDes, SLGLanguageSqlite.instance.GetLanguage("$BuildOrdnanceResearching"));
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeItem.UpgradeTime));
                }
                else
                {
                    ALUGUICommon.setGameObjDisable(wnd.timePorgress.gameObject);
                    ALUGUICommon.setLabelTxt(wnd.buildingStateDes, SLGLanguageSqlite.instance.GetLanguage("BuildingStatusIdle"));
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, string.Empty);
                }
            }

        }

        /// <summary>
        /// Passes the cached building and index from the last `setItemInfo`; before that call
        /// `buildingInfo` is still unset.
        /// </summary>
        private void _onClickItemBtn(GameObject _go)
        {
            if (null != itemCallback)
            {
                itemCallback(buildingInfo,index);
            }
        }

        public void onSelectItemBtn(bool isSelect)
        {
            ALUGUICommon.setGameObjEnable(wnd.itemSelect, isSelect);
        }
    }
}
