/*
 * Drives a city-building list window: a scrolling list of buildings on one side and, for the
 * selected building, a detail panel shown in one of three layouts (upgrading, ready to upgrade, or
 * max level). Control enters through OpenWnd, which stores an index and shows the window;
 * _onShowWnd then selects that list entry, and every later selection goes through OnClickItemBtn,
 * which sets currentInfo, isUpgrade, upgradeTime and currentCostGold for the button handlers and
 * timers to read. While shown, the window listens to timer, building and currency messages and
 * redraws from CityBuildModel. buildingIdQueue and buildingNeedLevelQueue act as paired stacks
 * that let a jump to a required building return to the building that needed it.
 */
using GarvaFen;
using FixedPointMath;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiWndBuildingList : SLGBasicUIWnd<GuiWndBuildingList, GuiMonoBuildingList>
    {
        /// <summary>
        /// Creates the three lists up front so the discard and hide paths can iterate and clear
        /// them even if the window content was never built.
        /// </summary>
        public GuiWndBuildingList()
            : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            upgradeIcon = new List<WCGGuiWndSprite>();
            buildingIdQueue = new List<int>();
            buildingNeedLevelQueue = new List<int>();
        }
        #region 成员属性
        /// <summary>
        /// These three overrides give the base window its prefab asset path, object name and
        /// resource module; each forwards to a static value.
        /// </summary>
        protected override string _monoAssetPath
        {
            get { return GuiMonoBuildingList.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GuiMonoBuildingList.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }
        /// <summary>
        /// Releases the sub-widgets and drops the references. The null checks are needed because
        /// _onWndInitDone returns early when wnd is null, leaving these fields unset. Each upgrade
        /// icon is discarded before the list is emptied.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != buildingIcon)
                buildingIcon.discard();
            buildingIcon = null;

            if (null != listGird)
                listGird.discard();
            listGird = null;
            if (null != upgradeGird)
                upgradeGird.discard();
            upgradeGird = null;
            for (int i = 0; i < upgradeIcon.Count; i++)
            {
                upgradeIcon[i].discard();
                upgradeIcon[i] = null;
            }
            upgradeIcon.Clear();
        }
        /// <summary>
        /// Mirror of _onShowWnd: every handler registered there is unregistered here, so a hidden
        /// window stops reacting to timer, building and currency messages. The resource bar shown
        /// on open is hidden again here.
        /// </summary>
        protected override void _onHideWnd()
        {
            if (null != listGird)
                listGird.hideWnd();

            if (null != upgradeGird)
                upgradeGird.hideWnd();

            // Both stacks are cleared together, so a reopened window starts with no pending return
            // target.
            buildingIdQueue.Clear();
            buildingNeedLevelQueue.Clear();

            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_REQUIRE_BUILDING, _selectRequireBuilding);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, _buildingUpgradeCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, _cancelUpgradeCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_BUILDING_CALLBACK, _buildingSpeedCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
            GGUIWndResources.instance.hideWnd();
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, refreshCost);
        }
        /// <summary>
        /// Unlike _onDiscard, this only frees textures and resets the grids; the widget objects
        /// stay alive for reuse.
        /// </summary>
        protected override void _onReset()
        {
            if (null != buildingIcon)
                buildingIcon.discardTexture();
            if (null != listGird)
                listGird.resetWnd();
            if (null != upgradeGird)
                upgradeGird.resetWnd();
            for (int i = 0; i < upgradeIcon.Count; i++)
            {
                upgradeIcon[i].discardTexture();
            }
        }
        /// <summary>
        /// The resource bar is shown and the list filled first, using the index stored by OpenWnd.
        /// After that the message handlers are registered.
        /// </summary>
        protected override void _onShowWnd()
        {
            GGUIWndResources.instance.showWnd();
            InitWnd(index);

            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_REQUIRE_BUILDING, _selectRequireBuilding);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, _buildingUpgradeCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, _cancelUpgradeCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_BUILDING_CALLBACK, _buildingSpeedCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
            // All ten gold, iron, wood, stone and grain messages, in both variants, go to
            // refreshCost, because any balance change can alter the diamond price of an instant
            // upgrade.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, refreshCost);
        }
        /// <summary>
        /// Wraps the prefab parts in helper objects and binds the buttons once the prefab exists.
        /// If wnd is null, nothing is created, which is why other methods check listGird and
        /// upgradeGird for null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            buildingIcon = new WCGGuiWndSprite(wnd.info.buildingIcon);
            listGird = new GuiWndBuildingListGird(wnd.listGird);
            // The list grid calls OnClickItemBtn when an entry is tapped, and that is where the
            // detail panel is switched.
            listGird.itemCallback = OnClickItemBtn;
            upgradeGird = new GuiWndBuildingUpgradeGird(wnd.upgradeGird);

            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.upgradeReadyFunction.upgradeNowBtn, _onClickUpgradeNowBtn);
            ALUGUICommon.combineBtnClick(wnd.upgradeReadyFunction.upgradeBtn, _onClickUpgradeBtn);
            ALUGUICommon.combineBtnClick(wnd.upgradeFunction.cancleBtn, _onClickCancelBtn);
            ALUGUICommon.combineBtnClick(wnd.upgradeFunction.goodsSpeedUpBtn, _onClickGoodsSpeedUpBtn);
            ALUGUICommon.combineBtnClick(wnd.upgradeFunction.freeBtn, _onClickFreeBtn);
            ALUGUICommon.combineBtnClick(wnd.upgradeFunction.helpBtn, _onClickHelpBtn);
        }
        #endregion
        #region 成员方法
        /// <summary>
        /// index must be set before showWnd, because _onShowWnd passes it to InitWnd to choose and
        /// scroll to the first selection.
        /// </summary>
        public void OpenWnd(int _index)
        {
            index = _index;
            showWnd();
        }
        /// <summary>
        /// Runs on each TimerInSecond message. Only while the selected building is upgrading with
        /// time left, it redraws the countdown and progress bar and reruns ChangeUpgradeBtn, since
        /// the remaining time can fall under the free-finish limit mid-upgrade. The queue times in
        /// the upgrade grid are refreshed on every tick regardless.
        /// </summary>
        private void _update(object _objs)
        {
            if (isUpgrade && currentInfo.UpgradeTime > 0)
            {
                ALUGUICommon.setLabelTxt(wnd.upgradeInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)currentInfo.UpgradeTime));
                ALUGUICommon.setSliderScale(wnd.upgradeInfo.progressSlider, currentInfo.GetUpgradeProgress());
                ChangeUpgradeBtn();
            }
            if (null != upgradeGird)
                upgradeGird.refreshQueueUpdateTime();
        }
        /// <summary>
        /// SelectBuilding dereferences listGird, so it only runs when the grid was created; the
        /// upgrade-queue row is filled in either case.
        /// </summary>
        public void InitWnd(int index = 0)
        {
            if (null != listGird)
            {
                listGird.showWnd();
                SelectBuilding(index);
            }
            InitBuildingInfo();
        }
        /// <summary>
        /// Fills the row of upgrade-queue slots. Slots at or beyond HoldUpgradeNum are hidden; held
        /// slots past the queue length show the waiting state; the rest show the upgrading state
        /// and a time. For example, with HoldUpgradeNum 2 and one queued upgrade, slot 0 shows
        /// upgrading with its time, slot 1 shows waiting, and slots 2 and up are hidden.
        /// </summary>
        void InitBuildingInfo()
        {
            for (int i = 0; i < wnd.upgradeList.listItem.Count; i++)
            {
                GuiMonoBuildingList.BuildingUpgradeListItem item = wnd.upgradeList.listItem[i];
                // i > HoldUpgradeNum - 1 is the same test as i >= HoldUpgradeNum.
                if (i > CharacterMgr.instance.HoldUpgradeNum - 1)
                {
                    ALUGUICommon.setGameObjDisable(item.parentGo);
                }
                else
                {

                    if (i > CityBuildModel.instance.upgradeQueue.Count - 1)
                    {
                        ALUGUICommon.setGameObjEnable(item.waitGo);
                        ALUGUICommon.setGameObjDisable(item.upgradeGo);
                        ALUGUICommon.setGameObjDisable(item.timeTxt);
                    }
                    else
                    {
                        ALUGUICommon.setGameObjEnable(item.upgradeGo);
                        ALUGUICommon.setGameObjDisable(item.waitGo);
                        if (i < CityBuildModel.instance.upgradeQueue.Count)
                        {
                            ALUGUICommon.setGameObjEnable(item.timeTxt);
                            BaseBuildingModel info = CityBuildModel.instance.upgradeQueue[CityBuildModel.instance.upgradeQueue.Count - i - 1];
                            // The remaining upgrade time of queue entry i is truncated to whole
                            // seconds before it is formatted.
                            ALUGUICommon.setLabelTxt(item.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)CityBuildModel.instance.upgradeQueue[i].UpgradeTime));
                        }
                        else
                        {
                            ALUGUICommon.setGameObjDisable(item.timeTxt);
                        }
                    }
                    ALUGUICommon.setGameObjEnable(item.parentGo);
                }
            }
            // The extend-queue button stays visible while the player holds fewer slots than
            // MaxUpgradeNum.
            if (CharacterMgr.instance.HoldUpgradeNum < CharacterMgr.instance.MaxUpgradeNum)
            {
                ALUGUICommon.setGameObjEnable(wnd.upgradeList.extendBtn);
            }
            else
            {
                ALUGUICommon.setGameObjDisable(wnd.upgradeList.extendBtn);
            }
        }
        /// <summary>
        /// Fills the shared header (icon, localized name, level label) and the type-specific
        /// property panel. The level shown is looked up from CityBuildModel by upgradeRefData.Id
        /// rather than taken from info.Level. The property panel is picked by building type and
        /// then fills its own part of wnd.
        /// </summary>
        void InitBuildingInfo(BaseBuildingModel info, SLGGame.RefData.BuildingUpgrade upgradeRefData)
        {
            int lv = CityBuildModel.instance.GetBuildingLevel(upgradeRefData.Id);
            buildingIcon.setTexture(info.GetIcon());
            ALUGUICommon.setLabelTxt(wnd.info.buildingName, SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName));
            ALUGUICommon.setLabelTxt(wnd.info.buildingLevel, SLGLanguageSqlite.instance.getLanguage("Level", lv));
            // GetCurrentInterface already stores its result in currentInterFace, so this
            // assignment keeps the same object.
            currentInterFace = GetCurrentInterface(info);
            if (currentInterFace != null) currentInterFace.SetBuildingInfo(info, wnd);
        }
        /// <summary>
        /// Switches the panel to the upgrading layout. A level above zero shows current and next
        /// level, for example 4 and 5, in upgradeItem. Level 0 uses createItem with only the
        /// current level. The cancel button is shown only for level &gt; 0, which matches the
        /// condition in _onClickCancelBtn.
        /// </summary>
        void InitUpgradeInfo(BaseBuildingModel info)
        {
            int lv = info.Level;
            if (lv > 0)
            {
                ALUGUICommon.setLabelTxt(wnd.upgradeInfo.upgradeItem.upgradeName, SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName));
                ALUGUICommon.setLabelTxt(wnd.upgradeInfo.upgradeItem.currentLevel, lv);
                ALUGUICommon.setLabelTxt(wnd.upgradeInfo.upgradeItem.upgradeLevel, lv + 1);
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.upgradeInfo.createItem.upgradeName, SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName));
                ALUGUICommon.setLabelTxt(wnd.upgradeInfo.createItem.currentLevel, lv);
            }
            ALUGUICommon.setLabelTxt(wnd.upgradeInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)info.UpgradeTime));
            ALUGUICommon.setSliderScale(wnd.upgradeInfo.progressSlider, info.GetUpgradeProgress());

            ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.parentGo);
            ALUGUICommon.setGameObjEnable(wnd.upgradeFunction.parentGo);
            ALUGUICommon.setGameObjDisable(wnd.upgradeReadyFunction.parentGo);
            ALUGUICommon.setGameObjDisable(wnd.upgradeReadyParentGo);
            ALUGUICommon.setGameObjDisable(wnd.maxGo);
            ALUGUICommon.setGameObjEnable(wnd.info.parentGo);
            ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.upgradeItem.parentGo, lv > 0);
            ALUGUICommon.setGameObjEnable(wnd.upgradeInfo.createItem.parentGo, lv <= 0);
            ALUGUICommon.setGameObjEnable(wnd.upgradeReadyFunction.timeGo, false);
            ALUGUICommon.setGameObjEnable(wnd.upgradeFunction.cancleBtn, lv > 0);

            // Picks the action button for the remaining time; this reads currentInfo, so it must
            // already be set.
            ChangeUpgradeBtn();
        }
        /// <summary>
        /// Leaves exactly one of help, item speed-up or free-finish visible. Help wins when the
        /// player is a guild member and the building still allows a help request. Otherwise the
        /// remaining time is compared with FreeTime. For example, with FreeTime 300, a remaining
        /// time of 301 shows speed-up, and 300 shows free-finish.
        /// </summary>
        void ChangeUpgradeBtn()
        {
            if (GuildMgr.instance.IsGuildMember() && currentInfo.CanAskForHelpInBuilding)
            {
                ALUGUICommon.setGameObjEnable(wnd.upgradeFunction.helpBtn);
                ALUGUICommon.setGameObjDisable(wnd.upgradeFunction.goodsSpeedUpBtn);
                ALUGUICommon.setGameObjDisable(wnd.upgradeFunction.freeBtn);
            }
            else
            {
                ALUGUICommon.setGameObjDisable(wnd.upgradeFunction.helpBtn);
                if (currentInfo.UpgradeTime > CharacterMgr.instance.FreeTime)
                {
                    ALUGUICommon.setGameObjEnable(wnd.upgradeFunction.goodsSpeedUpBtn);
                    ALUGUICommon.setGameObjDisable(wnd.upgradeFunction.freeBtn);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.upgradeFunction.freeBtn);
                    ALUGUICommon.setGameObjDisable(wnd.upgradeFunction.goodsSpeedUpBtn);
                }
            }
        }
        /// <summary>
        /// Switches to the ready-to-upgrade layout. upgradeTime and currentCostGold must be
        /// computed first, as OnClickItemBtn does, because the diamond label and the adjusted time
        /// read them. The base CostTime from the ref row is shown next to the reduced upgradeTime.
        /// The time block appears only when IsAchieveRequireLevel(false) holds.
        /// </summary>
        void InitReadyUpgradeInfo(BaseBuildingModel info, SLGGame.RefData.BuildingUpgrade upgradeRefData)
        {
            _refreshDiamond(null);
            ALUGUICommon.setLabelTxt(wnd.upgradeReadyFunction.orginTime, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeRefData.CostTime));
            ALUGUICommon.setLabelTxt(wnd.upgradeReadyFunction.realTime, TimeUtil.ConvertSecondsToStringByActivity(upgradeTime));
            ALUGUICommon.setGameObjEnable(wnd.upgradeReadyParentGo);
            ALUGUICommon.setGameObjEnable(wnd.upgradeReadyFunction.parentGo);
            ALUGUICommon.setGameObjEnable(wnd.upgradeReadyFunction.timeGo, info.IsAchieveRequireLevel(false));

            ALUGUICommon.setGameObjDisable(wnd.upgradeInfo.parentGo);
            ALUGUICommon.setGameObjDisable(wnd.upgradeFunction.parentGo);
            ALUGUICommon.setGameObjDisable(wnd.maxGo);
            ALUGUICommon.setGameObjEnable(wnd.info.parentGo);
        }
        /// <summary>
        /// Max-level layout: only maxGo stays visible; the header info, upgrade and ready panels
        /// are all hidden.
        /// </summary>
        void InitMax()
        {
            ALUGUICommon.setGameObjEnable(wnd.maxGo);
            ALUGUICommon.setGameObjDisable(wnd.upgradeReadyParentGo);
            ALUGUICommon.setGameObjDisable(wnd.upgradeInfo.parentGo);
            ALUGUICommon.setGameObjDisable(wnd.upgradeReadyFunction.parentGo);
            ALUGUICommon.setGameObjDisable(wnd.upgradeFunction.parentGo);
            ALUGUICommon.setGameObjDisable(wnd.upgradeReadyFunction.timeGo);
            ALUGUICommon.setGameObjDisable(wnd.info.parentGo);
        }
        /// <summary>
        /// Maps the building type to one of seven property-panel handlers, with the default
        /// covering any type not listed. An existing handler is kept when its type already matches.
        /// Moving from one farm to a quarry reuses the resource handler, while moving from a farm
        /// to barracks creates a soldier handler.
        /// </summary>
        private _BuildingPropertyInfoInterface GetCurrentInterface(BaseBuildingModel info)
        {
            var buildingInfo = info.RefData;
            var type = buildingInfo.BuildingType;
            switch (type)
            {
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Farm:
                    if (currentInterFace == null || currentInterFace.type != BuildingPropertyType.BuildingResource)
                        currentInterFace = new ResourcesBuildingListInfo();
                    break;
                case EnumBuildingType.Barracks:
                case EnumBuildingType.Hospital:
                case EnumBuildingType.MagicBarracks:
                    if (currentInterFace == null || currentInterFace.type != BuildingPropertyType.BuildingSoldier)
                        currentInterFace = new SoldierBuildingListInfo();
                    break;
                case EnumBuildingType.Warehouse:
                    if (currentInterFace == null || currentInterFace.type != BuildingPropertyType.BuildingWarehouse)
                        currentInterFace = new WarehouseBuildingListInfo();
                    break;
                case EnumBuildingType.Institute:
                case EnumBuildingType.Ordnance:
                case EnumBuildingType.PetSchool:
                case EnumBuildingType.Froge:
                    if (currentInterFace == null || currentInterFace.type != BuildingPropertyType.BuildingScience)
                        currentInterFace = new ScienceBuildingListInfo();
                    break;
                case EnumBuildingType.CityWall:
                    if (currentInterFace == null || currentInterFace.type != BuildingPropertyType.BuildingCityWall)
                        currentInterFace = new CityWallBuildingListInfo();
                    break;
                case EnumBuildingType.InsightEye:
                    if (currentInterFace == null || currentInterFace.type != BuildingPropertyType.BuildingInsightEye)
                        currentInterFace = new InsightEyeBuildingListInfo();
                    break;
                default:
                    if (currentInterFace == null || currentInterFace.type != BuildingPropertyType.DefaultBuilding)
                        currentInterFace = new DefaultBuildingListInfo();
                    break;
            }
            return currentInterFace;
        }
        #endregion
        #region 按钮回调
        /// <summary>
        /// The close button goes through OnReturn rather than hiding the window directly.
        /// </summary>
        void OnClickCloseBtn(GameObject _go)
        {
            OnReturn();
        }
        /// <summary>
        /// Instant upgrade. The diamond balance is checked first, and a shortfall opens a confirm
        /// that leads to the recharge window. With enough diamonds, IsMeetConditions runs with
        /// immediately = true, so missing items do not block. A cost of 0 sends the request with
        /// argument 3 at once; otherwise a confirm naming the cost is shown and the request is sent
        /// with argument 1.
        /// </summary>
        void _onClickUpgradeNowBtn(GameObject _go)
        {
            if (CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond) >= currentCostGold)
            {
                if (IsMeetConditions(currentInfo, true))
                {
                    if (currentCostGold == 0)
                    {
                        WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_002_UpdateBuilding(currentInfo.BuildingUid, 3));
                    }
                    else
                    {
                        string txt = SLGLanguageSqlite.instance.getLanguage("BuildingUpgradeConfirm", currentCostGold);
                        // The callback reads currentInfo at the moment the player confirms, not
                        // when the dialog opened.
                        GUIWndGeneralConfirm.instance.OpenShowInfoWnd(txt, () =>
                        {
                            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_002_UpdateBuilding(currentInfo.BuildingUid, 1));
                        });
                    }
                }
            }
            else
            {
                var txt2 = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(txt2, () =>
                {
                    GuiWndRechargeGiftBagList.instance.showWnd();
                });
            }
        }
        /// <summary>
        /// Normal upgrade: both level and item requirements must pass before the request is sent
        /// with argument 2. The result comes back through UPGRADE_BUILDING_CALLBACK.
        /// </summary>
        void _onClickUpgradeBtn(GameObject _go)
        {
            if (IsMeetConditions(currentInfo))
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_002_UpdateBuilding(currentInfo.BuildingUid, 2));
            }
        }
        /// <summary>
        /// Cancel is offered only for a building that is upgrading with time left and has level
        /// &gt; 0, and it always goes through a confirmation dialog before the request is sent.
        /// </summary>
        void _onClickCancelBtn(GameObject _go)
        {
            if (currentInfo.UpgradeTime > 0 && currentInfo.Level > 0)
            {
                string txt = SLGLanguageSqlite.instance.GetLanguage("BuildingUpgradeCancel");
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(txt, () =>
                {
                    WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_005_CancelUpgrade(currentInfo.BuildingUid));
                });
            }
        }
        /// <summary>
        /// Opens the item speed-up window for the selected building; any time change returns
        /// through SPEED_BUILDING_CALLBACK.
        /// </summary>
        void _onClickGoodsSpeedUpBtn(GameObject _go)
        {
            QuickSkipUi.OpenBuildingSpeedUpWin(currentInfo);
        }
        /// <summary>
        /// Free finish sends SpeedUpBldg with argument 1. ChangeUpgradeBtn shows this button only
        /// when the remaining time is at most FreeTime and help is not offered.
        /// </summary>
        void _onClickFreeBtn(GameObject _go)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_004_SpeedUpBldg(currentInfo.BuildingUid, 1));
        }
        /// <summary>
        /// The flag is cleared locally before the request is sent, so ChangeUpgradeBtn hides the
        /// help button at once and the per-second _update does not show it again. The request
        /// carries the upgrade id for the building's current level.
        /// </summary>
        void _onClickHelpBtn(GameObject _go)
        {
            if (currentInfo.UpgradeTime > 0)
            {
                currentInfo.CanAskForHelpInBuilding = false;
                ChangeUpgradeBtn();
                GuildMgr.instance.Send_GCWriter_010_038_GuildRequestHelp(currentInfo.BuildingUid, 0, CityBuildModel.instance.GetBuildingUpgradeId(currentInfo.RefData.Id, currentInfo.Level));
            }
        }
        /// <summary>
        /// Checks level requirements always and item requirements only when immediately is false.
        /// It stops at the first failure with a ConditionLack tip and returns false.
        /// </summary>
        public bool IsMeetConditions(BaseBuildingModel info, bool immediately = false)
        {
            if (info.IsAchieveRequireLevel(true) == false)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));
                return false;
            }
            if (info.IsAchieveRequireItem(true) == false && immediately == false)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));
                return false;
            }
            return true;
        }
        /// <summary>
        /// Central selection handler with three cases. Upgrading: sets isUpgrade, fills the header
        /// from the next-level row and shows the upgrading layout. Below MaxLevel: the header uses
        /// the row for Level + 1, but time and cost come from the row for the current Level. Max
        /// level: the header uses the current-level row and the max layout is shown. The upgrade
        /// grid is refreshed in the last two cases only.
        /// </summary>
        void OnClickItemBtn(BaseBuildingModel info)
        {
            currentInfo = info;
            if (info.IsUpgrade)
            {
                isUpgrade = true;
                int upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level + 1);
                SLGGame.RefData.BuildingUpgrade upgradeRefData = SLGGame.RefData.BuildingUpgradeTable.BuildingUpgradesByKey(upgradeId);
                InitBuildingInfo(info, upgradeRefData);
                InitUpgradeInfo(info);
            }
            else
            {
                if (info.Level < info.RefData.MaxLevel)
                {
                    isUpgrade = false;
                    int upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level + 1);
                    SLGGame.RefData.BuildingUpgrade upgradeRefData = SLGGame.RefData.BuildingUpgradeTable.BuildingUpgradesByKey(upgradeId);
                    InitBuildingInfo(info, upgradeRefData);

                    upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                    upgradeRefData = SLGGame.RefData.BuildingUpgradeTable.BuildingUpgradesByKey(upgradeId);
                    // The build-speed effect is applied to CostTime and the result is rounded up,
                    // for example 120.3 becomes 121 seconds; the diamond cost is then priced from
                    // that time.
                    upgradeTime = Mathf.CeilToInt(MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.BulidSpeed, upgradeRefData.CostTime));
                    currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.BuildingUpgradePriceExchange, upgradeRefData, upgradeTime, true, 1);
                    InitReadyUpgradeInfo(info, upgradeRefData);
                    upgradeGird.RefreshListData(info, upgradeRefData);
                }
                else
                {
                    isUpgrade = false;
                    int upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                    SLGGame.RefData.BuildingUpgrade upgradeRefData = SLGGame.RefData.BuildingUpgradeTable.BuildingUpgradesByKey(upgradeId);
                    InitBuildingInfo(info, upgradeRefData);

                    InitMax();
                    upgradeGird.RefreshListData(info, upgradeRefData);
                }
            }
        }
        #endregion
        #region 消息回调
        /// <summary>
        /// Receives a required building's ref id as an int payload. It pushes the current
        /// building's ref Id and, for each matching requirement entry, the required building's
        /// current level onto the two return stacks. It then jumps to that building in the list, or
        /// opens the shop if the list has no such building.
        /// </summary>
        void _selectRequireBuilding(object _objs)
        {
            int refId = (int)_objs;
            var info = currentInfo.RefData;
            buildingIdQueue.Add(info.Id);
            int upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(currentInfo.RefData.Id, currentInfo.Level);
            SLGGame.RefData.BuildingUpgrade upgradeRefData = SLGGame.RefData.BuildingUpgradeTable.BuildingUpgradesByKey(upgradeId);
            for (int j = 0; j < upgradeRefData.RequireIdLength; j++)
            {
                if (upgradeRefData.RequireId(j) == refId)
                {
                    buildingNeedLevelQueue.Add(CityBuildModel.instance.GetBuildingLevel(upgradeRefData.RequireId(j)));
                }
            }

            // This local hides the window's index field; the field is left unchanged.
            int index = GetIndexInListByRequireId(refId);
            if (listGird != null && index != -1)
            {
                SelectBuilding(index);
            }
            else
            {
                // The ref id is turned into a building id before the shop is opened for it.
                refId = CityBuildModel.instance.GetBuildingId(refId);
                QuickSkipUi.OpenBuildingShop(refId);
            }
        }
        /// <summary>
        /// The upgrade list is sorted first, because state changes can reorder it. The building is
        /// then found again by uid and reselected without scrolling. A uid not in the list falls
        /// back to index 0.
        /// </summary>
        void ResetBuildingInfo(BaseBuildingModel info)
        {
            CityBuildModel.instance.SortUpgradeList();
            int index = GetIndexInListByUid(info.BuildingUid);
            if (listGird != null)
            {
                SelectBuilding(index, false);
            }
        }
        /// <summary>
        /// Scrolls proportionally to the entry's position: entry 3 of 7 gives 3 / 6 = 0.5, the
        /// first gives 0 and the last gives 1.
        /// </summary>
        void SelectBuilding(int index, bool _isFocus = true)
        {
            listGird.InitData(OnClickItemBtn, index);
            if (_isFocus)
            {
                float value = index * 1f / (listGird.totalCount - 1);
                listGird.moveToVerticalRate(value);
            }
        }
        /// <summary>
        /// Converts the id to a building id, then returns the list position of that building's
        /// highest-level copy, or -1 if none is present. Because of &gt;=, the later entry wins on
        /// equal levels. For example, levels 3 at position 1 and 5 at position 4 give 4.
        /// </summary>
        int GetIndexInListByRequireId(int id)
        {
            int lv = 0;
            int index = -1;
            id = CityBuildModel.instance.GetBuildingId(id);
            for (int i = 0; i < CityBuildModel.instance.canUpgradeList.Count; i++)
            {
                BaseBuildingModel info = CityBuildModel.instance.canUpgradeList[i];
                if (info.RefData.Id == id && info.Level >= lv)
                {
                    index = i;
                    lv = info.Level;
                }
            }
            return index;
        }
        /// <summary>
        /// Linear search by uid; returns 0 rather than -1 when no entry matches.
        /// </summary>
        int GetIndexInListByUid(long uId)
        {
            for (int i = 0; i < CityBuildModel.instance.canUpgradeList.Count; i++)
            {
                BaseBuildingModel info = CityBuildModel.instance.canUpgradeList[i];
                if (info.BuildingUid == uId)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Colours the instant-upgrade price red when the diamond balance is below it, for example
        /// a balance of 50 against a cost of 80. A cost of 0 shows the $Free text instead of a
        /// number. The payload is ignored, which is why other code calls this with null.
        /// </summary>
        void _refreshDiamond(object _objs)
        {
            int val = CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond);
            Color col = val >= currentCostGold ? DmConstant.DmColorResItemBase : DmConstant.DmColorRed;
            ALUGUICommon.setUIObjColor(wnd.upgradeReadyFunction.goldTxt, col);
            if (currentCostGold == 0)
            {
                ALUGUICommon.setLabelTxt(wnd.upgradeReadyFunction.goldTxt, SLGLanguageSqlite.instance.GetLanguage("$Free"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.upgradeReadyFunction.goldTxt, currentCostGold);
            }
        }
        /// <summary>
        /// Recomputes currentCostGold with the same formula as the ready branch of OnClickItemBtn,
        /// using the current-level row, and redraws the price. upgradeTime is left as it was.
        /// </summary>
        void refreshCost(object _objs)
        {
            var info = currentInfo.RefData;
            int upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(info.Id, currentInfo.Level);
            SLGGame.RefData.BuildingUpgrade upgradeRefData = SLGGame.RefData.BuildingUpgradeTable.BuildingUpgradesByKey(upgradeId);
            float costTime = Mathf.CeilToInt(MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.BulidSpeed, upgradeRefData.CostTime));
            currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.BuildingUpgradePriceExchange, upgradeRefData, costTime, true, 1);
            _refreshDiamond(null);
        }

        /// <summary>
        /// Handles the result of an upgrade request. If the result is for the selected building and
        /// that building has reached the level on top of the need stack, selection moves to the
        /// highest-level building with the ref Id on top of the id stack, and both stacks are
        /// popped. The list is then re-sorted and reselected, the queue row and items redrawn, a
        /// start tip shown when upgrading, and the list scrolled to the top when
        /// GetUpgradeState(false) is 0. A result for another building only refreshes the list items
        /// and the upgrade grid.
        /// </summary>
        void _buildingUpgradeCallback(object _objs)
        {
            BaseBuildingModel info = (BaseBuildingModel)_objs;
            if (info != null)
            {
                if (info.BuildingUid == currentInfo.BuildingUid)
                {
                    if (buildingIdQueue.Count > 0 && buildingNeedLevelQueue.Count > 0)
                    {
                        if (currentInfo.Level >= buildingNeedLevelQueue[buildingNeedLevelQueue.Count - 1])
                        {
                            var buildings = CityBuildModel.instance.GetBuildingInfo();
                            BaseBuildingModel readyInfo = null;
                            // Strict > means the first building found wins when levels are equal.
                            for (int i = 0, len = buildings.Count; i < len; i++)
                            {
                                var t = buildings[i];
                                var r = t.RefData;
                                if (r.Id == buildingIdQueue[buildingIdQueue.Count - 1])
                                {
                                    if (readyInfo == null)
                                    {
                                        readyInfo = t;
                                    }
                                    else
                                    {
                                        if (t.Level > readyInfo.Level)
                                        {
                                            readyInfo = t;
                                        }
                                    }
                                }
                            }
                            if (readyInfo != null)
                            {
                                currentInfo = readyInfo;
                            }
                            buildingIdQueue.RemoveAt(buildingIdQueue.Count - 1);
                            buildingNeedLevelQueue.RemoveAt(buildingNeedLevelQueue.Count - 1);
                        }
                    }

                    ResetBuildingInfo(currentInfo);
                    InitBuildingInfo();
                    if (listGird != null)
                    {
                        listGird.forceRefreshAllItem();
                    }
                    if (info.IsUpgrade)
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BuildingStartUpgrade"));
                    }
                    if (currentInfo.GetUpgradeState(false) == 0)
                    {
                        listGird.moveToVerticalRate(0);
                    }
                }
                else
                {
                    if (listGird != null)
                    {
                        listGird.forceRefreshAllItem();
                    }
                    int upgradeId = CityBuildModel.instance.GetBuildingUpgradeId(currentInfo.RefData.Id, currentInfo.Level);
                    SLGGame.RefData.BuildingUpgrade upgradeRefData = SLGGame.RefData.BuildingUpgradeTable.BuildingUpgradesByKey(upgradeId);
                    upgradeGird.RefreshListData(currentInfo, upgradeRefData);
                }

            }
        }
        /// <summary>
        /// Acts only when the payload is for the selected building. Time left above zero records it
        /// again through AddUpgradeInfo; zero time means the upgrade ended, so the selection is
        /// rebuilt and the list redrawn.
        /// </summary>
        void _buildingSpeedCallback(object _objs)
        {
            SpeedBuildingMsgModel msgModel = (SpeedBuildingMsgModel)_objs;
            long time = msgModel.time;
            BaseBuildingModel info = msgModel.info;
            if (info != null && info.BuildingUid == currentInfo.BuildingUid)
            {
                if (time > 0)
                {
                    CityBuildModel.instance.AddUpgradeInfo(info);
                }
                else
                {
                    ResetBuildingInfo(info);
                    InitBuildingInfo();
                    if (listGird != null)
                    {
                        listGird.forceRefreshAllItem();
                    }
                }
            }
        }
        /// <summary>
        /// Reacts to a cancel result for any building: it is reselected by uid without scrolling,
        /// and the queue row and list are redrawn.
        /// </summary>
        void _cancelUpgradeCallback(object _objs)
        {
            BaseBuildingModel info = (BaseBuildingModel)_objs;
            if (info != null)
            {
                ResetBuildingInfo(info);
                InitBuildingInfo();
                if (listGird != null)
                {
                    listGird.forceRefreshAllItem();
                }
            }
        }

        #endregion
    }
}
