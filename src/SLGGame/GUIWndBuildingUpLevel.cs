/*
 * Drives the building upgrade window: it shows a selected building's level, requirements, timer
 * and diamond cost, sends upgrade, speed-up, help and cancel requests, and moves the city camera.
 * OpenWnd stores the building in currentInfo and shows the window; _onShowWnd zooms the camera in,
 * calls RefreshUI and registers message handlers, which _onHideWnd removes before zooming and
 * refocusing back. RefreshUI picks one of three panel states (in progress, ready to upgrade, or at
 * max level), and the per-second timer and callback messages re-enter it. Requirement navigation
 * pushes onto two parallel stacks so that, once a requirement is met, the window returns to the
 * building that needed it.
 */
namespace SLGGame
{
    using GarvaFen;
    using FlatBuffers;
    using Gameplay;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;
    using UnityEngine.UI;

    /// <summary>
    /// The window keeps a single shown building in currentInfo and every handler below reads it, so
    /// it must be set before showing; it changes only through OpenWnd, RefreshUI and
    /// DoSelectRequireBuilding.
    /// </summary>
    public class GUIWndBuildingUpLevel : SLGBasicUIWnd<GUIWndBuildingUpLevel, GUIMonoBuildingUpLevel>
    {
        /// <summary>
        /// Wrapper around the requirement grid widget, created in _onWndInitDone and refreshed
        /// whenever the ready or max panel is filled.
        /// </summary>
        protected GuiWndBuildingUpgradeGird upgradeGird;
        protected WCGGuiWndSprite buildingIcon;
        /// <summary>
        /// Each entry is discarded in _onDiscard and has its texture freed in _onReset.
        /// </summary>
        protected List<WCGGuiWndSprite> upgradeIcon = new List<WCGGuiWndSprite>();
        /// <summary>
        /// True while the shown building is mid-upgrade; set by RefreshUI and read by _update so
        /// the countdown only ticks in the in-progress state.
        /// </summary>
        private bool isUpgrade;
        private BaseBuildingModel currentInfo;
        /// <summary>
        /// Upgrade duration in seconds after the build-speed passive effect, rounded up; shown as
        /// the real time beside the table's original CostTime.
        /// </summary>
        private long upgradeTotalTime;
        /// <summary>
        /// Diamonds needed to finish instantly. A value of 0 changes the label to the free text,
        /// skips the confirm dialog and changes what _buildingUpgradeCallback does.
        /// </summary>
        private int currentCostGold;
        /// <summary>
        /// Stack of building ids to return to after the player jumps to a required building; read
        /// from the top together with buildingNeedLevelQueue and cleared on hide.
        /// </summary>
        private List<int> buildingIdQueue = new List<int>();
        /// <summary>
        /// Stack of levels the jumped-to building is compared against before the window goes back
        /// to the id on top of buildingIdQueue.
        /// </summary>
        private List<int> buildingNeedLevelQueue = new List<int>();
        /// <summary>
        /// Property panel chosen by building type, kept between refreshes so GetCurrentInterface
        /// can reuse it.
        /// </summary>
        private _BuildingPropertyInfoInterface currentInterFace;
        /// <summary>
        /// Camera orthographic size saved on show and restored on hide.
        /// </summary>
        private float oldCameraSize;

        public GUIWndBuildingUpLevel() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
        }

        /// <summary>
        /// Reacts to speed-up results for the shown building only. A positive remaining time passes
        /// the model to CityBuildModel.AddUpgradeInfo; zero or less resorts the upgrade list and
        /// redraws the panel through ResetBuildingInfo.
        /// </summary>
        private void _buildingSpeedCallback(object _objs)
        {
            SpeedBuildingMsgModel model = (SpeedBuildingMsgModel) _objs;
            long time = model.time;
            BaseBuildingModel info = model.info;
            if ((info != null) && (info.BuildingUid == this.currentInfo.BuildingUid))
            {
                if (time > 0L)
                {
                    Singleton<CityBuildModel>.instance.AddUpgradeInfo(info);
                }
                else
                {
                    this.ResetBuildingInfo(info);
                }
            }
        }

        /// <summary>
        /// Handles the upgrade callback message. For the shown building: if it is now upgrading, a
        /// tip and sound play and the window closes; otherwise the window walks back along the
        /// requirement stacks, redraws, or closes, as below. A message for any other building only
        /// refreshes the requirement grid against the shown building's current-level upgrade row.
        /// </summary>
        private void _buildingUpgradeCallback(object _objs)
        {
            BaseBuildingModel info = (BaseBuildingModel) _objs;
            if ((info != null) && (info.BuildingUid == this.currentInfo.BuildingUid))
            {
                if (info.IsUpgrade)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BuildingStartUpgrade"));
                    Singleton<PlayAudioMgr>.instance.playOneShotClip(0x4e91, null, Vector3.zero);
                    base.hideWnd();
                }
                else if ((this.buildingIdQueue.Count > 0) && (this.buildingNeedLevelQueue.Count > 0))
                {
                    // Example: _selectRequireBuilding left id A and level 5 on the stacks. When
                    // the shown building reports level 5 or more, DoSelectRequireBuilding(A)
                    // switches back and both tops are popped; at level 4 the panel is only
                    // redrawn.
                    if (this.currentInfo.Level >= this.buildingNeedLevelQueue[this.buildingNeedLevelQueue.Count - 1])
                    {
                        this.DoSelectRequireBuilding(this.buildingIdQueue[this.buildingIdQueue.Count - 1]);
                        this.buildingIdQueue.RemoveAt(this.buildingIdQueue.Count - 1);
                        this.buildingNeedLevelQueue.RemoveAt(this.buildingNeedLevelQueue.Count - 1);
                    }
                    else
                    {
                        this.RefreshUI(this.currentInfo);
                    }
                }
                else if (this.currentCostGold == 0)
                {
                    this.RefreshUI(this.currentInfo);
                }
                else
                {
                    base.hideWnd();
                }
            }
            else
            {
                int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(this.currentInfo.RefData.Id, this.currentInfo.Level);
                BuildingUpgrade upgradeRefData = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
                this.upgradeGird.RefreshListData(this.currentInfo, upgradeRefData);
            }
        }

        /// <summary>
        /// Redraws the shown building after a cancel callback whenever a non-null model arrives.
        /// </summary>
        private void _cancelUpgradeCallback(object _objs)
        {
            BaseBuildingModel info = (BaseBuildingModel) _objs;
            if (info != null)
            {
                this.ResetBuildingInfo(info);
            }
        }

        /// <summary>
        /// Offers a confirm dialog only while an upgrade is running on a building above level 0;
        /// the cancel request itself is sent from ConfirmCancelUpgrade when the player accepts.
        /// </summary>
        private void _onClickCancelBtn(GameObject _go)
        {
            if ((this.currentInfo.UpgradeTime > 0f) && (this.currentInfo.Level > 0))
            {
                string language = SLGLanguageSqlite.instance.GetLanguage("BuildingUpgradeCancel");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(language, new System.Action(this.ConfirmCancelUpgrade), null, true);
            }
        }

        /// <summary>
        /// ChangeUpgradeBtn shows this button only when the remaining UpgradeTime is at most
        /// CharacterMgr.FreeTime; it sends the speed-up request for the shown building uid.
        /// </summary>
        private void _onClickFreeBtn(GameObject _go)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_004_SpeedUpBldg(this.currentInfo.BuildingUid, 1, -1, 0));
        }
        /// <summary>
        /// Hands the shown building to the separate item speed-up window.
        /// </summary>
        private void _onClickGoodsSpeedUpBtn(GameObject _go)
        {
            QuickSkipUi.OpenBuildingSpeedUpWin(this.currentInfo, null);
        }

        /// <summary>
        /// Clears CanAskForHelpInBuilding before sending, so ChangeUpgradeBtn immediately hides the
        /// help button and shows the speed-up or free button in its place. The request carries the
        /// building uid and its current-level upgrade id.
        /// </summary>
        private void _onClickHelpBtn(GameObject _go)
        {
            if (this.currentInfo.UpgradeTime > 0f)
            {
                this.currentInfo.CanAskForHelpInBuilding = false;
                this.ChangeUpgradeBtn();
                Singleton<GuildMgr>.instance.Send_GCWriter_010_038_GuildRequestHelp(this.currentInfo.BuildingUid, 0, Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(this.currentInfo.RefData.Id, this.currentInfo.Level));
            }
        }

        /// <summary>
        /// Normal upgrade. IsMeetConditions with immediately false enforces queue capacity,
        /// required levels and required items before the request is sent with 2.
        /// </summary>
        private void _onClickUpgradeBtn(GameObject _go)
        {
            if (this.IsMeetConditions(this.currentInfo, false))
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_002_UpdateBuilding(this.currentInfo.BuildingUid, 2));
            }
        }

        /// <summary>
        /// Instant upgrade. The diamond balance is checked first, so a player short of diamonds is
        /// pointed to the recharge list even if other conditions also fail. With enough diamonds,
        /// IsMeetConditions runs in immediate mode. A zero cost sends the request with 3 at once;
        /// otherwise a confirm dialog showing the cost sends it with 1 through ConfirmUpgradeNow.
        /// </summary>
        private void _onClickUpgradeNowBtn(GameObject _go)
        {
            if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= this.currentCostGold)
            {
                if (this.IsMeetConditions(this.currentInfo, true))
                {
                    if (this.currentCostGold == 0)
                    {
                        WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_002_UpdateBuilding(this.currentInfo.BuildingUid, 3));
                    }
                    else
                    {
                        string language = SLGLanguageSqlite.instance.getLanguage("BuildingUpgradeConfirm", new object[] { this.currentCostGold });
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(language, new System.Action(this.ConfirmUpgradeNow), null, true);
                    }
                }
            }
            else
            {
                string confirmTip = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(confirmTip, new System.Action(GUIWndBuildingUpLevel.OpenRechargeGiftBagList), null, true);
            }
        }

        /// <summary>
        /// Colours the cost label red when the diamond balance is below currentCostGold, and shows
        /// the localized free text instead of 0. Registered for diamond updates and also called
        /// after every cost recalculation.
        /// </summary>
        private void _refreshDiamond(object _objs)
        {
            int itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond);
            Color c = (itemAllValue >= this.currentCostGold) ? DmConstant.DmColorResItemBase : DmConstant.DmColorRed;
            ALUGUICommon.setUIObjColor(this.wnd.upgradeReadyFunction.goldTxt, c);
            if (this.currentCostGold == 0)
            {
                ALUGUICommon.setLabelTxt(this.wnd.upgradeReadyFunction.goldTxt, SLGLanguageSqlite.instance.GetLanguage("$Free"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(this.wnd.upgradeReadyFunction.goldTxt, this.currentCostGold);
            }
        }

        /// <summary>
        /// Handles a click on a requirement entry. The digits in the hundreds and thousands places
        /// of the payload select a building id: 10305 gives (10305 / 100) % 100 = 103 % 100 = 3.
        /// The shown building's id is pushed for the return trip. For each requirement id of its
        /// current-level row whose same two digits match, the level GetBuildingLevel reads from
        /// that id is pushed. The window then switches to building 3.
        /// </summary>
        private void _selectRequireBuilding(object _objs)
        {
            int index = (int) _objs;
            index = (index / 100) % 100;
            this.buildingIdQueue.Add(this.currentInfo.RefData.Id);
            int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(this.currentInfo.RefData.Id, this.currentInfo.Level);
            BuildingUpgrade upgradeRefData = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
            for (int i = 0; i < upgradeRefData.RequireIdLength; i++)
            {
                if (((upgradeRefData.RequireId(i) / 100) % 100) == index)
                {
                    this.buildingNeedLevelQueue.Add(Singleton<CityBuildModel>.instance.GetBuildingLevel(upgradeRefData.RequireId(i)));
                }
            }
            this.DoSelectRequireBuilding(index);
        }

        /// <summary>
        /// Switches the window to the highest-level building whose RefData.Id matches. If the
        /// player owns none, the window closes and the building shop opens for that id.
        /// </summary>
        private void DoSelectRequireBuilding(int _id)
        {
            List<BaseBuildingModel> buildingList = Singleton<CityBuildModel>.instance.GetBuildingInfo();
            BaseBuildingModel target = null;
            for (int i = 0; i < buildingList.Count; i++)
            {
                BaseBuildingModel building = buildingList[i];
                if (building.RefData.Id == _id)
                {
                    // Several buildings can share an id, and the comparison is strict, so the
                    // first one found keeps ties and only a higher level replaces it.
                    if ((target == null) || (building.Level > target.Level))
                    {
                        target = building;
                    }
                }
            }
            if (target != null)
            {
                this.currentInfo = target;
                this.RefreshUI(this.currentInfo);
            }
            else
            {
                base.hideWnd();
                QuickSkipUi.OpenBuildingShop(_id);
            }
        }

        /// <summary>
        /// Per-second timer. While upgrading, it updates the countdown, the progress bar and the
        /// button choice, so a building that drops within the free-time limit swaps its speed-up
        /// button for the free one. The grid's queue times are refreshed in every state.
        /// </summary>
        private void _update(object _objs)
        {
            if (this.isUpgrade && (this.currentInfo.UpgradeTime > 0f))
            {
                ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int) this.currentInfo.UpgradeTime, false));
                ALUGUICommon.setSliderScale(this.wnd.upgradeInfo.progressSlider, this.currentInfo.GetUpgradeProgress());
                this.ChangeUpgradeBtn();
            }
            if (this.upgradeGird != null)
            {
                this.upgradeGird.refreshQueueUpdateTime();
            }
        }

        /// <summary>
        /// Shows exactly one of three action buttons. Help appears when the player is a guild
        /// member and help is still available for this building; otherwise free appears when the
        /// remaining time is within CharacterMgr.FreeTime, and item speed-up appears in all other
        /// cases. Example: with FreeTime 300, 250 or 300 seconds left shows free, and 301 shows
        /// speed-up.
        /// </summary>
        private void ChangeUpgradeBtn()
        {
            if (Singleton<GuildMgr>.instance.IsGuildMember() && this.currentInfo.CanAskForHelpInBuilding)
            {
                ALUGUICommon.setGameObjEnable(this.wnd.upgradeFunction.helpBtn);
                ALUGUICommon.setGameObjDisable(this.wnd.upgradeFunction.goodsSpeedUpBtn);
                ALUGUICommon.setGameObjDisable(this.wnd.upgradeFunction.freeBtn);
            }
            else
            {
                ALUGUICommon.setGameObjDisable(this.wnd.upgradeFunction.helpBtn);
                if (this.currentInfo.UpgradeTime > Singleton<CharacterMgr>.instance.FreeTime)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.upgradeFunction.goodsSpeedUpBtn);
                    ALUGUICommon.setGameObjDisable(this.wnd.upgradeFunction.freeBtn);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.upgradeFunction.freeBtn);
                    ALUGUICommon.setGameObjDisable(this.wnd.upgradeFunction.goodsSpeedUpBtn);
                }
            }
        }

        /// <summary>
        /// Returns the property panel for the building's type group. The held instance is reused
        /// when its type already matches the group; otherwise it is replaced. The five resource
        /// producers share one group; Hospital and the two barracks share another; Institute,
        /// Ordnance, PetSchool and Froge share a third. Any unlisted type gets the default panel.
        /// </summary>
        private _BuildingPropertyInfoInterface GetCurrentInterface(BaseBuildingModel info)
        {
            switch (info.RefData.BuildingType)
            {
                case EnumBuildingType.Quarry:
                case EnumBuildingType.Smelt:
                case EnumBuildingType.Sawmill:
                case EnumBuildingType.GoldMine:
                case EnumBuildingType.Farm:
                {
                    if ((this.currentInterFace != null) && (this.currentInterFace.type == BuildingPropertyType.BuildingResource))
                    {
                        break;
                    }
                    this.currentInterFace = new ResourcesBuildingListInfo();
                    break;
                }
                case EnumBuildingType.Warehouse:
                {
                    if ((this.currentInterFace != null) && (this.currentInterFace.type == BuildingPropertyType.BuildingWarehouse))
                    {
                        break;
                    }
                    this.currentInterFace = new WarehouseBuildingListInfo();
                    break;
                }
                case EnumBuildingType.Hospital:
                case EnumBuildingType.Barracks:
                case EnumBuildingType.MagicBarracks:
                {
                    if ((this.currentInterFace != null) && (this.currentInterFace.type == BuildingPropertyType.BuildingSoldier))
                    {
                        break;
                    }
                    this.currentInterFace = new SoldierBuildingListInfo();
                    break;
                }
                case EnumBuildingType.Institute:
                case EnumBuildingType.Ordnance:
                case EnumBuildingType.PetSchool:
                case EnumBuildingType.Froge:
                {
                    if ((this.currentInterFace != null) && (this.currentInterFace.type == BuildingPropertyType.BuildingScience))
                    {
                        break;
                    }
                    this.currentInterFace = new ScienceBuildingListInfo();
                    break;
                }
                case EnumBuildingType.CityWall:
                {
                    if ((this.currentInterFace != null) && (this.currentInterFace.type == BuildingPropertyType.BuildingCityWall))
                    {
                        break;
                    }
                    this.currentInterFace = new CityWallBuildingListInfo();
                    break;
                }
                case EnumBuildingType.InsightEye:
                {
                    if ((this.currentInterFace != null) && (this.currentInterFace.type == BuildingPropertyType.BuildingInsightEye))
                    {
                        break;
                    }
                    this.currentInterFace = new InsightEyeBuildingListInfo();
                    break;
                }
                default:
                {
                    if ((this.currentInterFace != null) && (this.currentInterFace.type == BuildingPropertyType.DefaultBuilding))
                    {
                        break;
                    }
                    this.currentInterFace = new DefaultBuildingListInfo();
                    break;
                }
            }
            return this.currentInterFace;
        }

        /// <summary>
        /// Fills the header: icon, localized name, and a level label taken from GetBuildingLevel on
        /// the given upgrade row id, so the caller's choice of row decides the level shown. It then
        /// hands the building and view to the type-specific property panel.
        /// </summary>
        private void InitBuildingInfo(BaseBuildingModel info, BuildingUpgrade upgradeRefData)
        {
            int buildingLevel = Singleton<CityBuildModel>.instance.GetBuildingLevel(upgradeRefData.Id);
            this.buildingIcon.setTexture(info.GetIcon());
            ALUGUICommon.setLabelTxt(this.wnd.info.buildingName, SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName));
            ALUGUICommon.setLabelTxt(this.wnd.info.buildingLevel, SLGLanguageSqlite.instance.getLanguage("Level", new object[] { buildingLevel }));
            this.currentInterFace = this.GetCurrentInterface(info);
            if (this.currentInterFace != null)
            {
                this.currentInterFace.SetBuildingInfo(info, this.wnd);
            }
        }

        /// <summary>
        /// Max-level state. Only the max marker stays visible; the ready, in-progress, timer,
        /// strength and prosperity sections are hidden.
        /// </summary>
        private void InitMax()
        {
            ALUGUICommon.setGameObjEnable(this.wnd.maxGo);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeReadyParentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeInfo.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeReadyFunction.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeFunction.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.info.strengthGo);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeReadyFunction.timeGo);
            ALUGUICommon.setGameObjDisable(this.wnd.info.prosperityGo);
        }

        /// <summary>
        /// Ready state. Shows the cost, the table's original time beside upgradeTotalTime, and the
        /// ready panels, and hides the in-progress and max panels. upgradeTotalTime and
        /// currentCostGold must already be set, as RefreshUI does before calling this.
        /// </summary>
        private void InitReadyUpgradeInfo(BaseBuildingModel info, BuildingUpgrade upgradeRefData)
        {
            this._refreshDiamond(null);
            ALUGUICommon.setLabelTxt(this.wnd.upgradeReadyFunction.orginTime, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeRefData.CostTime, false));
            ALUGUICommon.setLabelTxt(this.wnd.upgradeReadyFunction.realTime, TimeUtil.ConvertSecondsToStringByActivity((int) this.upgradeTotalTime, false));
            ALUGUICommon.setGameObjEnable(this.wnd.upgradeReadyParentGo);
            ALUGUICommon.setGameObjEnable(this.wnd.upgradeReadyFunction.parentGo);
            ALUGUICommon.setGameObjEnable(this.wnd.upgradeReadyFunction.timeGo, true);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeInfo.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeFunction.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.maxGo);
        }

        /// <summary>
        /// In-progress state. Level 0 uses the create item, which shows only the current level; any
        /// higher level uses the upgrade item, which shows current and next (for example 7 and 8).
        /// The remaining time and progress bar are drawn once here and then kept current by
        /// _update.
        /// </summary>
        private void InitUpgradeInfo(BaseBuildingModel info)
        {
            int level = info.Level;
            if (level > 0)
            {
                ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.upgradeItem.upgradeName, SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName));
                ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.upgradeItem.currentLevel, level);
                ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.upgradeItem.upgradeLevel, level + 1);
            }
            else
            {
                ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.createItem.upgradeName, SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName));
                ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.createItem.currentLevel, level);
            }
            ALUGUICommon.setLabelTxt(this.wnd.upgradeInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int) info.UpgradeTime, false));
            ALUGUICommon.setSliderScale(this.wnd.upgradeInfo.progressSlider, info.GetUpgradeProgress());
            ALUGUICommon.setGameObjEnable(this.wnd.upgradeInfo.parentGo);
            ALUGUICommon.setGameObjEnable(this.wnd.upgradeFunction.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeReadyFunction.parentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeReadyParentGo);
            ALUGUICommon.setGameObjDisable(this.wnd.maxGo);
            ALUGUICommon.setGameObjDisable(this.wnd.upgradeReadyFunction.timeGo);
            // Exactly one of the two items is visible, matching the branch that filled its labels.
            ALUGUICommon.setGameObjEnable(this.wnd.upgradeInfo.upgradeItem.parentGo, level > 0);
            ALUGUICommon.setGameObjEnable(this.wnd.upgradeInfo.createItem.parentGo, level <= 0);
            this.ChangeUpgradeBtn();
        }

        /// <summary>
        /// Checks upgrade prerequisites and shows a tip for the first failure. Required levels are
        /// always checked; queue capacity and required items are skipped when immediately is true.
        /// Example: HoldUpgradeNum 2 with 2 entries queued blocks a normal upgrade with the full
        /// message but lets an instant one through.
        /// </summary>
        public bool IsMeetConditions(BaseBuildingModel info, bool immediately = false)
        {
            if ((Singleton<CharacterMgr>.instance.HoldUpgradeNum <= Singleton<CityBuildModel>.instance.upgradeQueue.Count) && !immediately)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BuildingFull"));
                return false;
            }
            if (!info.IsAchieveRequireLevel(true))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));
                return false;
            }
            if (!info.IsAchieveRequireItem(true) && !immediately)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Reopens the camera rect limits that _onShowWnd closed; scheduled as a task from
        /// _onHideWnd.
        /// </summary>
        private static void EnableCameraRect()
        {
            Singleton<CityBuildCameraControl>.instance.OpenEnableRect();
        }

        /// <summary>
        /// Sent only after the player accepts the diamond confirm dialog.
        /// </summary>
        private void ConfirmUpgradeNow()
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_002_UpdateBuilding(this.currentInfo.BuildingUid, 1));
        }

        /// <summary>
        /// Target of the lack-of-diamonds dialog.
        /// </summary>
        private static void OpenRechargeGiftBagList()
        {
            SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
        }

        /// <summary>
        /// Sent only after the player accepts the cancel dialog.
        /// </summary>
        private void ConfirmCancelUpgrade()
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_005_CancelUpgrade(this.currentInfo.BuildingUid));
        }

        private void OnClickCloseBtn(GameObject _go)
        {
            this.OnReturn();
        }

        /// <summary>
        /// Entry point. A building that is already upgrading goes to the speed-up window, and this
        /// window stays closed. Otherwise currentInfo must be set before showWnd, because
        /// _onShowWnd draws from it.
        /// </summary>
        public void OpenWnd(BaseBuildingModel info)
        {
            if (info.IsUpgrade)
            {
                QuickSkipUi.OpenBuildingSpeedUpWin(info, null);
            }
            else
            {
                this.currentInfo = info;
                base.showWnd();
            }
        }

        /// <summary>
        /// Redraws for the given building and makes it current. The camera first pans so the
        /// building sits off-centre, and then one of three states is drawn from the building's
        /// upgrade rows.
        /// </summary>
        private void RefreshUI(BaseBuildingModel info)
        {
            this.currentInfo = info;
            CityBuildingView buildingViewById = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(this.currentInfo.ViewId);
            if (buildingViewById != null)
            {
                // The horizontal offset scales with the aspect ratio and is capped at 4.2. At
                // 1920x1080, 4.2 * 1920 / 1080 / 1.815 is about 4.11 and is kept; at 2560x1080 it
                // is about 5.49 and becomes 4.2.
                float focusOffsetX = ((4.2f * UnityEngine.Screen.width) / UnityEngine.Screen.height) / 1.815f;
                if (focusOffsetX > 4.2f)
                {
                    focusOffsetX = 4.2f;
                }
                Singleton<CityBuildCameraControl>.instance.addDragOpSerialize();
                Singleton<CityBuildCameraControl>.instance.MoveFocusToBuilding(buildingViewById.ColliderGo.transform.position + new Vector3(focusOffsetX, 0f, 0f), 0.5f);
            }
            // Upgrade running. The header uses the next-level row and the in-progress panel is
            // shown; no cost is computed here.
            if (info.IsUpgrade)
            {
                this.isUpgrade = true;
                int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level + 1);
                BuildingUpgrade upgradeRefData = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
                this.InitBuildingInfo(info, upgradeRefData);
                this.InitUpgradeInfo(info);
            }
            else if (info.Level < info.RefData.MaxLevel)
            {
                this.isUpgrade = false;
                int key = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level + 1);
                BuildingUpgrade upgrade2 = BuildingUpgradeTable.BuildingUpgradesByKey(key);
                this.InitBuildingInfo(info, upgrade2);
                key = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                upgrade2 = BuildingUpgradeTable.BuildingUpgradesByKey(key);
                this.upgradeTotalTime = Mathf.CeilToInt(Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.BulidSpeed, (float) upgrade2.CostTime));
                this.currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.BuildingUpgradePriceExchange, upgrade2, (int) this.upgradeTotalTime, true, 1);
                this.InitReadyUpgradeInfo(info, upgrade2);
                this.upgradeGird.RefreshListData(info, upgrade2);
            }
            else
            {
                this.isUpgrade = false;
                int upgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                BuildingUpgrade upgrade3 = BuildingUpgradeTable.BuildingUpgradesByKey(upgradeId);
                this.InitBuildingInfo(info, upgrade3);
                this.InitMax();
                this.upgradeGird.RefreshListData(info, upgrade3);
            }
        }

        /// <summary>
        /// Final teardown. Releases the icon, the grid and every upgrade icon, and drops the
        /// references.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this.buildingIcon != null)
            {
                this.buildingIcon.discard();
            }
            this.buildingIcon = null;
            if (this.upgradeGird != null)
            {
                this.upgradeGird.discard();
            }
            this.upgradeGird = null;
            for (int i = 0; i < this.upgradeIcon.Count; i++)
            {
                this.upgradeIcon[i].discard();
                this.upgradeIcon[i] = null;
            }
            this.upgradeIcon.Clear();
        }

        /// <summary>
        /// Hiding reverses _onShowWnd. The grid is hidden, the requirement stacks are emptied so a
        /// later opening starts fresh, and every handler registered on show is removed. Any handler
        /// added to _onShowWnd needs a matching line here.
        /// </summary>
        protected override void _onHideWnd()
        {
            if (this.upgradeGird != null)
            {
                this.upgradeGird.hideWnd();
            }
            this.buildingIdQueue.Clear();
            this.buildingNeedLevelQueue.Clear();
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this._update));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_REQUIRE_BUILDING, new MsgCallBack(this._selectRequireBuilding));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, new MsgCallBack(this._buildingUpgradeCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, new MsgCallBack(this._cancelUpgradeCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_BUILDING_CALLBACK, new MsgCallBack(this._buildingSpeedCallback));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this._refreshDiamond));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.refreshCost));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.refreshCost));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.refreshCost));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.refreshCost));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.refreshCost));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.refreshCost));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.refreshCost));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.refreshCost));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.refreshCost));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.refreshCost));
            // Returns to the main city view and restores the saved camera size over 0.3 seconds.
            WCGGUISceneMain instance = WCGGUISceneMain.instance;
            instance.enterView(SLGUIViewType.MAINCITY);
            ALMonoTaskMgr.instance.addMonoTask(new CameraSizeTask(this.oldCameraSize, WCGCameraController.instance.controlCamera.orthographicSize, 0.3f));
            CityBuildingView buildingViewById = CityBuildMgr.instance.buildingFactory.GetBuildingViewById(this.currentInfo.ViewId);
            // Refocuses on the building with its position clamped to x from -13 to 22 and z from
            // -57.43 to -9.33; a building at x 30, z -5 is focused at 22, -9.33. The camera rect
            // limits are reopened by a task passed 0.3, the same as the move time.
            if (buildingViewById != null)
            {
                float x = buildingViewById.ColliderGo.transform.position.x;
                float z = buildingViewById.ColliderGo.transform.position.z;
                x = (x <= 22f) ? x : 22f;
                x = (x >= -13f) ? x : -13f;
                z = (z <= -9.33f) ? z : -9.33f;
                z = (z >= -57.43f) ? z : -57.43f;
                Singleton<CityBuildCameraControl>.instance.addDragOpSerialize();
                Singleton<CityBuildCameraControl>.instance.MoveFocusToBuilding(new Vector3(x, buildingViewById.ColliderGo.transform.position.y, z), 0.3f);
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(new System.Action(GUIWndBuildingUpLevel.EnableCameraRect)), 0.3f);
            }
        }

        /// <summary>
        /// Unlike _onDiscard, reset keeps the helper objects; it only resets the grid and frees
        /// textures.
        /// </summary>
        protected override void _onReset()
        {
            if (this.upgradeGird != null)
            {
                this.upgradeGird.resetWnd();
            }
            if (this.buildingIcon != null)
            {
                this.buildingIcon.discardTexture();
            }
            for (int i = 0; i < this.upgradeIcon.Count; i++)
            {
                this.upgradeIcon[i].discardTexture();
            }
        }

        /// <summary>
        /// Closes the camera rect limits and saves the current size to restore on hide, using 8.5
        /// instead when TaskNewMgr reports the world map. It then zooms to 4.8 over 0.5 seconds,
        /// draws the panel, and only after that registers handlers, including refreshCost for every
        /// resource currency update.
        /// </summary>
        protected override void _onShowWnd()
        {
            Singleton<CityBuildCameraControl>.instance.CloseEnableRect();
            this.oldCameraSize = WCGCameraController.instance.controlCamera.orthographicSize;
            if (Singleton<TaskNewMgr>.instance.isWorldMap)
            {
                this.oldCameraSize = 8.5f;
            }
            ALMonoTaskMgr.instance.addMonoTask(new CameraSizeTask(4.8f, WCGCameraController.instance.controlCamera.orthographicSize, 0.5f));
            this.RefreshUI(this.currentInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this._update));
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_REQUIRE_BUILDING, new MsgCallBack(this._selectRequireBuilding));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, new MsgCallBack(this._buildingUpgradeCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_UPGRADEBUILDING_CALLBACK, new MsgCallBack(this._cancelUpgradeCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_BUILDING_CALLBACK, new MsgCallBack(this._buildingSpeedCallback));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this._refreshDiamond));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.refreshCost));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.refreshCost));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.refreshCost));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.refreshCost));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.refreshCost));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.refreshCost));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.refreshCost));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.refreshCost));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.refreshCost));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.refreshCost));
        }

        /// <summary>
        /// Runs once the UI object exists: wraps the grid and icon widgets and binds each button to
        /// its handler.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != base.wnd)
            {
                this.upgradeGird = new GuiWndBuildingUpgradeGird(base.wnd.upgradeGird);
                this.buildingIcon = new WCGGuiWndSprite(base.wnd.info.buildingIcon);
                ALUGUICommon.combineBtnClick(base.wnd.closeBtn, new System.Action<GameObject>(this.OnClickCloseBtn));
                ALUGUICommon.combineBtnClick(base.wnd.upgradeReadyFunction.upgradeNowBtn, new System.Action<GameObject>(this._onClickUpgradeNowBtn));
                ALUGUICommon.combineBtnClick(base.wnd.upgradeReadyFunction.upgradeBtn, new System.Action<GameObject>(this._onClickUpgradeBtn));
                ALUGUICommon.combineBtnClick(base.wnd.upgradeFunction.cancleBtn, new System.Action<GameObject>(this._onClickCancelBtn));
                ALUGUICommon.combineBtnClick(base.wnd.upgradeFunction.goodsSpeedUpBtn, new System.Action<GameObject>(this._onClickGoodsSpeedUpBtn));
                ALUGUICommon.combineBtnClick(base.wnd.upgradeFunction.freeBtn, new System.Action<GameObject>(this._onClickFreeBtn));
                ALUGUICommon.combineBtnClick(base.wnd.upgradeFunction.helpBtn, new System.Action<GameObject>(this._onClickHelpBtn));
            }
        }

        /// <summary>
        /// Resorts the city's upgrade list before redrawing the shown building.
        /// </summary>
        private void ResetBuildingInfo(BaseBuildingModel info)
        {
            Singleton<CityBuildModel>.instance.SortUpgradeList(true);
            this.RefreshUI(this.currentInfo);
        }

        /// <summary>
        /// Recomputes currentCostGold the same way RefreshUI does for the ready state: the passive
        /// build-speed effect on the current-level CostTime, rounded up and priced in diamonds. It
        /// then refreshes the cost label.
        /// </summary>
        private void refreshCost(object _objs)
        {
            int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(this.currentInfo.RefData.Id, this.currentInfo.Level);
            BuildingUpgrade upgradeRefData = BuildingUpgradeTable.BuildingUpgradesByKey(buildingUpgradeId);
            int totalTime = Mathf.CeilToInt(Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.BulidSpeed, (float) upgradeRefData.CostTime));
            this.currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.BuildingUpgradePriceExchange, upgradeRefData, totalTime, true, 1);
            this._refreshDiamond(null);
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoBuildingUpLevel.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoBuildingUpLevel.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Frame-by-frame linear tween of the control camera's orthographic size from a starting
        /// size to a target over a fixed duration, driven by ALMonoTaskMgr.
        /// </summary>
        protected class CameraSizeTask : GarvaFen._IALBaseMonoTask
        {
            private float totalTime;
            private float curSize;
            private float distance;
            private float processTime;

            public CameraSizeTask(float _tarSize, float _curSize, float _totalTime)
            {
                this.totalTime = 0.5f;
                this.curSize = _curSize;
                // Stores the signed change: zooming out from 4.8 to 8.5 gives 3.7, and zooming in
                // gives a negative distance.
                this.distance = _tarSize - this.curSize;
                this.totalTime = _totalTime;
            }

            /// <summary>
            /// Advances by unscaled delta time, so Time.timeScale does not slow it. Example: from 8
            /// to 4.8 over 0.5 seconds, after 0.25 seconds progress is 0.5 and the size is 6.4. The
            /// task re-queues itself for the next frame until the elapsed time reaches the
            /// duration, and progress is capped at 1 so the last frame lands exactly on the target.
            /// </summary>
            public void deal()
            {
                this.processTime += Time.unscaledDeltaTime;
                float progress = this.processTime / this.totalTime;
                if (progress > 1f)
                {
                    progress = 1f;
                }
                WCGCameraController.instance.controlCamera.orthographicSize = this.curSize + (this.distance * progress);
                if (this.processTime < this.totalTime)
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }
    }
}
