/*
 * Runs the barracks window. The player picks one of the soldier kinds this barracks can recruit,
 * sees its star ratings, counter icons and stats, and then either watches the current recruitment
 * or chooses how many to recruit and pays in resources or diamonds. _onWndInitDone wraps the
 * prefab widgets and wires the buttons. _onShowWnd picks the current soldier model, refreshes both
 * panels and subscribes to timer, building and currency messages, and _onHideWnd removes those
 * subscriptions. RefreshSoliderBaseInfo sets soliderRefData, and RefreshManageOrReadyInfo, the
 * cost helpers and the button handlers all read it, so the base refresh must run first.
 * maxSliderNum, currentSliderNum, currentCostGold and upgradeTotalTime are shared between the
 * slider, the input field, the cost refresh and the recruit requests sent to the server.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using FixMath.NET;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndBarracks : SLGBasicUIWnd<GUIWndBarracks, GUIMonoBarracks>
    {
        /// <summary>
        /// Builds the window on the NORMAL layer and creates the empty wrapper lists that
        /// _onWndInitDone fills.
        /// </summary>
        public GUIWndBarracks()
            : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            // The lists are created here rather than in _onWndInitDone, so _onReset and _onDiscard
            // can loop over them even when init returned early because wnd was null.
            soliderItemList = new List<GUIWndSoliderItem>();

            retrainList = new List<WCGGuiWndSprite>();
            beRestrainedList = new List<WCGGuiWndSprite>();
            attributeIconList = new List<WCGGuiWndSprite>();

            resourcesList = new List<GUIWndSoliderResourceItem>();
        }

        /// <summary>
        /// The asset path and object name come from GUIMonoBarracks, so the base class loads that
        /// prefab for this window.
        /// </summary>
        protected override string _monoAssetPath
        {
            get { return GUIMonoBarracks.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoBarracks.objName; }
        }

        /// <summary>
        /// Assets for this window are loaded through SLGGameResModule.instance.
        /// </summary>
        protected override ALResourceCore _resourceCore
        { get { return SLGGameResModule.instance; } }

        /// <summary>
        /// Runs once the prefab is loaded. It wraps every widget list in a helper object and then
        /// fills the soldier slots. If wnd is null, nothing is wired and every list stays empty.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // buildInfo is the player's Barracks building, fetched once here. Every later refresh,
            // cost calculation and recruit request reads it, so it must be set before the window
            // is shown.
            buildInfo = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks);

            // Creates one GUIWndSoliderItem per prefab slot. InitBarrackGroup indexes
            // soliderItemList with the same index as wnd.barrackItemList, so the two lists must
            // have the same length.
            for (int i = 0; i < wnd.barrackItemList.Count; i++)
            {
                GUIWndSoliderItem item = new GUIWndSoliderItem(wnd.barrackItemList[i]);
                soliderItemList.Add(item);
            }

            for (int i = 0; i < wnd.restrainList.Count; i++)
            {
                WCGGuiWndSprite item = new WCGGuiWndSprite(wnd.restrainList[i]);
                retrainList.Add(item);
            }

            for (int i = 0; i < wnd.beRestrainedList.Count; i++)
            {
                WCGGuiWndSprite item = new WCGGuiWndSprite(wnd.beRestrainedList[i]);
                beRestrainedList.Add(item);
            }

            // Entry i wraps the icon of star row i. RefreshSoliderBaseInfo uses
            // attributeIconList[i] together with wnd.starsList[i], so the two lists line up by
            // index.
            for (int i = 0; i < wnd.starsList.Count; i++)
            {
                WCGGuiWndSprite item = new WCGGuiWndSprite(wnd.starsList[i].icon);
                attributeIconList.Add(item);
            }

            // Creates one wrapper per cost row in the prefab. RefreshReadyManageInfo shows only as
            // many rows as the soldier has cost entries.
            for (int i = 0; i < wnd.readyManageInfo.resouceItemList.Count; i++)
            {
                GUIWndSoliderResourceItem s = new GUIWndSoliderResourceItem(wnd.readyManageInfo.resouceItemList[i]);
                resourcesList.Add(s);
            }

            soliderTypeIcon = new WCGGuiWndSprite(wnd.soliderTypeIcon);

            // Button clicks go to the handlers in the button-events region. The cancel and speed
            // buttons sit in the progress panel, and the done and instant buttons sit in the
            // recruit form.
            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.readyManageInfo.completeImmediatelyBtn, _onClickCompleteImmediatelyBtn);
            ALUGUICommon.combineBtnClick(wnd.readyManageInfo.doneBtn, _onClickDoneBtn);
            ALUGUICommon.combineBtnClick(wnd.goToBtn, _onClickGoToBtn);
            ALUGUICommon.combineBtnClick(wnd.managingInfo.cancelBtn, _onClickCancelBtn);
            ALUGUICommon.combineBtnClick(wnd.managingInfo.speedBtn, _onClickSpeedBtn);

            // The slider and the input field both set currentSliderNum. The input handler sets the
            // inputed flag, and _updateSlider uses it to ignore the next slider change after a
            // typed value.
            wnd.readyManageInfo.manageSilder.onValueChanged.AddListener(_updateSlider);
            wnd.readyManageInfo.inputField.onEndEdit.AddListener(_updateInputField);
            // Must come after the soldier items are created above, because it indexes
            // soliderItemList directly.
            InitBarrackGroup();
        }

        /// <summary>
        /// Runs on every show. It opens the shared resource bar, chooses which soldier to display
        /// and subscribes to update messages.
        /// </summary>
        protected override void _onShowWnd()
        {
            SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.showWnd();

            // On the first show with nothing selected, the first listed soldier is chosen. On
            // later shows the model is fetched again by the same id, so soldier counts and states
            // reflect current data. If the id list is empty and nothing is selected,
            // currentSoliderModel stays null.
            if (null == currentSoliderModel && soliderIdList.Count > 0)
            {
                currentSoliderModel = buildInfo.GetCanUseArmyModel(soliderIdList[0]);
            }
            else if (currentSoliderModel != null)
            {
                currentSoliderModel = buildInfo.GetCanUseArmyModel(currentSoliderModel.refData.Id);
            }

            // This order matters: RefreshSoliderBaseInfo sets soliderRefData, which
            // RefreshManageOrReadyInfo and its cost helpers then read.
            RefreshSoliderBaseInfo();
            RefreshManageOrReadyInfo();

            // Each registration has a matching unregistration in _onHideWnd. Every iron, wood,
            // stone and grain message, including the _S variants, goes to _refreshCost so the cost
            // rows are recomputed.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
            SlgMsgSend.RegisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, _buildingManageCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SOLDIER_NUM, onUpdateSoliderNum);
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, _cancelbuildingManageCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, _buildingSpeedCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, _refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, _refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, _refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, _refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, _refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, _refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, _refreshCost);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, _refreshCost);

            // Unlock state is checked again for every slot each time the window opens.
            for (int i = 0; i < soliderItemList.Count; i++)
            {
                soliderItemList[i].CheckUnlock();
            }
        }

        /// <summary>
        /// Undoes _onShowWnd: hides the resource bar and removes every subscription added there, so
        /// no handler runs while the window is hidden.
        /// </summary>
        protected override void _onHideWnd()
        {
            SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.hideWnd();

            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
            SlgMsgSend.UnregisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, _buildingManageCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SOLDIER_NUM, onUpdateSoliderNum);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, _cancelbuildingManageCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, _buildingSpeedCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, _refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, _refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, _refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, _refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, _refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, _refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, _refreshCost);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, _refreshCost);

            // Clears the actor that SetHeroModel loaded into wnd.heroGo.
            ActorExhibitionMgr.instance.CleanActorExhibition();
        }

        /// <summary>
        /// Releases the textures of the counter, attribute and type icons, but keeps the wrapper
        /// objects. soliderItemList and resourcesList are not touched here.
        /// </summary>
        protected override void _onReset()
        {
            //资源释放
            foreach (WCGGuiWndSprite sprite in retrainList)
            {
                sprite.discardTexture();
            }

            foreach (WCGGuiWndSprite sprite in beRestrainedList)
            {
                sprite.discardTexture();
            }

            foreach (WCGGuiWndSprite sprite in attributeIconList)
            {
                sprite.discardTexture();
            }

            if (soliderTypeIcon != null)
            {
                this.soliderTypeIcon.discardTexture();
            }
        }

        /// <summary>
        /// Discards every wrapper and empties every list. soliderTypeIcon is set to null, so a
        /// later reset or discard skips it.
        /// </summary>
        protected override void _onDiscard()
        {
            for (int i = 0; i < soliderItemList.Count; i++)
            {
                GUIWndSoliderItem item = soliderItemList[i];
                item.discard();
            }

            soliderItemList.Clear();

            for (int i = 0; i < retrainList.Count; i++)
            {
                WCGGuiWndSprite item = retrainList[i];
                item.discard();
            }

            retrainList.Clear();

            for (int i = 0; i < beRestrainedList.Count; i++)
            {
                WCGGuiWndSprite item = beRestrainedList[i];
                item.discard();
            }

            beRestrainedList.Clear();

            for (int i = 0; i < attributeIconList.Count; i++)
            {
                WCGGuiWndSprite item = attributeIconList[i];
                item.discard();
            }

            attributeIconList.Clear();

            if (soliderTypeIcon != null)
            {
                this.soliderTypeIcon.discard();
                this.soliderTypeIcon = null;
            }

            for (int i = 0; i < resourcesList.Count; i++)
            {
                GUIWndSoliderResourceItem item = resourcesList[i];
                item.discard();
            }

            resourcesList.Clear();
        }

        /// <summary>
        /// Switches the displayed soldier to _id and does nothing if it is already shown.
        /// currentSoliderModel must be non-null here because its id is read first. Both panels are
        /// refreshed in the same order as in _onShowWnd.
        /// </summary>
        public void DoChangeSolider(int _id)
        {
            if (this.currentSoliderModel.refData.Id == _id)
            {
                return;
            }

            currentSoliderModel = buildInfo.GetCanUseArmyModel(_id);
            RefreshSoliderBaseInfo();
            RefreshManageOrReadyInfo();
        }

        /// <summary>
        /// 初始化兵种选择区域
        /// </summary>
        private void InitBarrackGroup()
        {
            // Kept as a field because _onShowWnd uses the first id when nothing is selected yet.
            soliderIdList = GetSoliderIdList();
            // Slot i shows soldier id i. Slots past the end of the id list are hidden, so 12 slots
            // and 10 ids leave slots 10 and 11 hidden. Ids beyond the slot count get no slot.
            for (int i = 0; i < wnd.barrackItemList.Count; i++)
            {
                GUIWndSoliderItem item = soliderItemList[i];

                if (i < soliderIdList.Count)
                {
                    ArmyBuildingModel.RecruitOrCureModel model = buildInfo.GetCanUseArmyModel(soliderIdList[i]);

                    item.showWnd();
                    item.InitWnd(model);
                }
                else
                {
                    item.hideWnd();
                }
            }
            
            // Runs on the next frame, after the items above have been set up. If any of slots 9 to
            // 11 is unlocked, the scroll view jumps to its right end. The check on the list count
            // keeps a shorter list from being indexed out of range.
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(delegate
            {
                for (int i = 9; i < 12; i++)
                {
                    if (i < soliderItemList.Count && soliderItemList[i].IsUnLock())
                    {
                        wnd.barrackScrollRect.horizontalNormalizedPosition = 1;
                        break;
                    }
                }
            }));      
        }

        /// <summary>
        /// 获取兵种id列表
        /// </summary>
        /// <returns>返回兵种id列表</returns>
        private List<int> GetSoliderIdList()
        {
            // Joins the Dwarf, Raider, Wing, Archer and Witch rank lists in that order, keeping
            // only ids whose SoliderDoc has BarracksType Barracks. This order sets the slot order
            // in the window.
            List<int> _soliderList = new List<int>();
            for (int i = 0; i < GeneralTable.Instance.DwarfRankLength; i++)
            {
                int _id = GeneralTable.Instance.DwarfRank(i);
                SoliderDoc soliderDoc = SoliderDocTable.SoliderDocsByKey(_id);
                if (soliderDoc.BarracksType == EnumBarracksType.Barracks)
                {
                    _soliderList.Add(_id);
                }
            }

            for (int i = 0; i < GeneralTable.Instance.RaiderRankLength; i++)
            {
                int _id = GeneralTable.Instance.RaiderRank(i);
                SoliderDoc soliderDoc = SoliderDocTable.SoliderDocsByKey(_id);
                if (soliderDoc.BarracksType == EnumBarracksType.Barracks)
                {
                    _soliderList.Add(_id);
                }
            }

            for (int i = 0; i < GeneralTable.Instance.WingRankLength; i++)
            {
                int _id = GeneralTable.Instance.WingRank(i);
                SoliderDoc soliderDoc = SoliderDocTable.SoliderDocsByKey(_id);
                if (soliderDoc.BarracksType == EnumBarracksType.Barracks)
                {
                    _soliderList.Add(_id);
                }
            }

            for (int i = 0; i < GeneralTable.Instance.ArcherRankLength; i++)
            {
                int _id = GeneralTable.Instance.ArcherRank(i);
                SoliderDoc soliderDoc = SoliderDocTable.SoliderDocsByKey(_id);
                if (soliderDoc.BarracksType == EnumBarracksType.Barracks)
                {
                    _soliderList.Add(_id);
                }
            }

            for (int i = 0; i < GeneralTable.Instance.WitchRankLength; i++)
            {
                int _id = GeneralTable.Instance.WitchRank(i);
                SoliderDoc soliderDoc = SoliderDocTable.SoliderDocsByKey(_id);
                if (soliderDoc.BarracksType == EnumBarracksType.Barracks)
                {
                    _soliderList.Add(_id);
                }
            }

            return _soliderList;
        }

        #region 按钮事件
        /// <summary>
        /// Closing goes through OnReturn.
        /// </summary>
        private void _onClickCloseBtn(GameObject _go)
        {
            OnReturn();
        }

        /// <summary>
        /// Asks for confirmation and then sends a cancel-recruit request for this building. The
        /// window updates only when CANCEL_MANAGE_BUILDING_CALLBACK arrives, which is handled in
        /// _cancelbuildingManageCallback.
        /// </summary>
        private void _onClickCancelBtn(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("BarrackRecuitCancel"),
                () => 
                { 
                WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_007_CancelRecruit(buildInfo.BuildingUid));
            });
        }

        /// <summary>
        /// Opens the speed-up window for this building's current recruitment.
        /// </summary>
        private void _onClickSpeedBtn(GameObject _go)
        {
            QuickSkipUi.OpenSoliderSpeedUpWin(buildInfo, SpeedWinType.RecruitOrCureSpeed);
        }

        /// <summary>
        /// Starts a normal, resource-paid recruitment.
        /// </summary>
        private void _onClickDoneBtn(GameObject _go)
        {
            // While a recruitment is running, a second one is not sent. The player is offered the
            // speed-up window instead.
            if (null != buildInfo.recruiting)
            {
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("BarracksFunctioning"),
                    () => { QuickSkipUi.OpenSoliderSpeedUpWin(buildInfo, SpeedWinType.RecruitOrCureSpeed); });
            }
            else if (currentSliderNum > 0 || maxSliderNum <= 0)
            {
                // Resources are checked on the client with the same scaled cost that the rows
                // display. The request passes 2 as its first argument, while the instant path
                // passes 1. The id and count are also kept on buildInfo as TempRecruitID and
                // TempRecruitNum.
                if (isResEnough())
                {
                    WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_006_Recruit(2, soliderRefData.Id, currentSliderNum, buildInfo.BuildingUid));
                    buildInfo.TempRecruitID = soliderRefData.Id;
                    buildInfo.TempRecruitNum = currentSliderNum;
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ResourceNotEnough"));
                }
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RecruitNull"));
            }
        }

        /// <summary>
        /// Research requires an Institute building; without one, a tip is shown. With one, and only
        /// when the soldier has a nonzero RequireId, the research window opens on that required
        /// science. A RequireId of 0 does nothing.
        /// </summary>
        private void _onClickGoToBtn(GameObject _go)
        {
            if (CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute) == null)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RecruitRemind_NoBuild"));
                return;
            }
            if (currentSoliderModel.refData.RequireId != 0)
            {
                ScienceItemModel model = ScienceModel.instance.GetScienceItemModelBySciencId(currentSoliderModel.refData.RequireId);
                GUIWndScienceResearch.instance.OpenWnd(model.RefData.ScienceId);
            }
        }
        #endregion

        /// <summary>
        /// 每秒更新
        /// </summary>
        private void _update(object _objs)
        {
            if (buildInfo.ManageTime <= 0)
            {
                return;
            }
            //倒计时
            ALUGUICommon.setLabelTxt(wnd.managingInfo.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)buildInfo.ManageTime));

            //进度	
            ALUGUICommon.setSliderScale(wnd.managingInfo.progressSilder, buildInfo.GetManageProgress());
        }

        //刷新兵种信息基础信息
        private void RefreshSoliderBaseInfo()
        {
            if (currentSoliderModel != null)
            {
                soliderRefData = currentSoliderModel.refData;

                //刷新兵种五角形
                for (int i = 0; i < wnd.starsList.Count; i++)
                {
                    // Each star row gets half the soldier's star value, and the stars fill left to
                    // right. Each full star uses up 1 and the rest goes into one partial star. For
                    // example, HpStar 5 gives 2.5, so five stars fill as 1, 1, 0.5, 0, 0.
                    float _value = GetStarAttributeValue(i);
                    RefIcon.SetIcon(attributeIconList[i], GetStarAttributeIcon(i, currentSoliderModel.actorRefData.ArmyKindtype));
                    for (int j = 0; j < wnd.starsList[i].stars.Count; j++)
                    {
                        if (_value >= 1)
                        {
                            wnd.starsList[i].stars[j].fillAmount = 1;
                            _value -= 1;
                            if (_value <= 0)
                            {
                                _value = 0;
                            }
                        }
                        else
                        {
                            wnd.starsList[i].stars[j].fillAmount = _value;
                            _value = 0;
                        }
                    }
                }

                //兵种克制
                for (int i = 0; i < retrainList.Count; i++)
                {
                    WCGGuiWndSprite spirit = retrainList[i];
                    // The first RestrainLength icons show the kinds this soldier counters, and the
                    // remaining icons are hidden. The block below does the same with ForbornLength
                    // for the kinds that counter it.
                    if (i >= currentSoliderModel.refData.RestrainLength)
                    {
                        spirit.hideWnd();
                    }
                    else
                    {
                        spirit.showWnd();
                        EnumArmyKindType soliderType = currentSoliderModel.refData.Restrain(i);
                        RefIcon.SetIcon(spirit, GetIcon(soliderType));
                    }
                }

                //兵种被克制
                for (int i = 0; i < beRestrainedList.Count; i++)
                {
                    WCGGuiWndSprite spirit = beRestrainedList[i];
                    if (i >= currentSoliderModel.refData.ForbornLength)
                    {
                        spirit.hideWnd();
                    }
                    else
                    {
                        spirit.showWnd();
                        EnumArmyKindType soliderType = currentSoliderModel.refData.Forborn(i);
                        RefIcon.SetIcon(spirit, GetIcon(soliderType));
                    }
                }

                //基础信息
                ALUGUICommon.setLabelTxt(wnd.soliderNameTxt_0, SLGLanguageSqlite.instance.GetLanguage(currentSoliderModel.actorRefData.Name));
                ALUGUICommon.setLabelTxt(wnd.soliderNameTxt_1, SLGLanguageSqlite.instance.GetLanguage(GetArmyKindTypeNameKey(currentSoliderModel.actorRefData.ArmyKindtype)));
                RefIcon.SetIcon(soliderTypeIcon, GetIcon(currentSoliderModel.actorRefData.ArmyKindtype));
                // The count shown is the number the player owns, taken from the model. It is
                // refreshed again by the soldier-number and building callbacks.
                ALUGUICommon.setLabelTxt(wnd.num, currentSoliderModel.soliderNum);
                ALUGUICommon.setLabelTxt(wnd.powerTxt, currentSoliderModel.refData.Score);
                // The load value comes from the ActorLvl row that has the same id as the soldier
                // doc.
                ActorLvl _soliderInfo = ActorLvlTable.ActorLvlsByKey(currentSoliderModel.refData.Id);
                ALUGUICommon.setLabelTxt(wnd.loadTxt, _soliderInfo.SoldierWeight);
                ALUGUICommon.setLabelTxt(wnd.capacityTxt, soliderRefData.ProductPram);

                SetHeroModel();

                // Every slot receives the current id, so each one can decide for itself whether it
                // is the selected slot.
                for (int i = 0; i < soliderItemList.Count; i++)
                {
                    soliderItemList[i].SetSelect(currentSoliderModel.refData.Id);
                }
            }
        }

        /// <summary>
        /// 刷新制作或者研究结果
        /// </summary>
        private void RefreshManageOrReadyInfo()
        {
            if (buildInfo.ManageTime > 0)
            {
                ALUGUICommon.setGameObjEnable(wnd.managingInfo.parentGo, true);
                ALUGUICommon.setGameObjEnable(wnd.readyManageInfo.parentGo, false);
                ALUGUICommon.setLabelTxt(wnd.managingInfo.DesTxt, SLGLanguageSqlite.instance.getLanguage("SoldiersTrainNum"
                    , SLGLanguageSqlite.instance.GetLanguage(buildInfo.recruiting.actorRefData.Name), buildInfo.recruiting.soliderNum));
                // Fills the countdown and progress bar at once instead of waiting for the next
                // timer tick.
                _update(null);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.managingInfo.parentGo, false);
                ALUGUICommon.setGameObjEnable(wnd.readyManageInfo.parentGo, true);

                bool isUnlock = true;

                //是否可以制造兵种
                if (currentSoliderModel.refData.RequireId != 0)
                {
                    ScienceItemModel scienceItemModel = ScienceModel.instance.GetScienceItemModelBySciencId(currentSoliderModel.refData.RequireId);
                    ScienceDoc scienceRefData = scienceItemModel.RefData;

                    isUnlock = scienceRefData.ScienceLv > 0;
                    if (!isUnlock)
                    {
                        string scienceName = SLGLanguageSqlite.instance.GetLanguage(scienceItemModel.TypeRefData.ScienceName);
                        ALUGUICommon.setLabelTxt(wnd.nullTxt, SLGLanguageSqlite.instance.getLanguage("soliderunlocktip",scienceName));
                        ALUGUICommon.setGameObjDisable(wnd.readyManageInfo.parentGo);
                        ALUGUICommon.setGameObjEnable(wnd.nullGo);
                        return;
                    }
                }

                ALUGUICommon.setGameObjEnable(wnd.nullGo, false);
                
                //刷新数值
                maxSliderNum = GetRecruitLimit(soliderRefData);
                currentSliderNum = GetRecruitNum(soliderRefData, maxSliderNum);
                ALUGUICommon.setGameObjEnable(wnd.readyManageInfo.manageSilder, true);

                // This call writes the input text, the cost rows, the diamond price and both times
                // for the count chosen above.
                RefreshReadyManageInfo(soliderRefData);

                // The slider shows the chosen count as a share of the limit: 30 of 120 gives 0.25.
                // With a limit of 0 or less it is set to 0, which avoids dividing by zero.
                if (maxSliderNum > 0)
                {
                    ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, ((float)currentSliderNum) / maxSliderNum);
                }
                else
                {
                    ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, 0);
                }
            }
        }

        /// <summary>
        /// 获取兵种类型的动态图标
        /// </summary>
        /// <param name="soliderType">兵种类型</param>
        /// <returns></returns>
        private WCGGSpriteIndex GetIcon(EnumArmyKindType soliderType)
        {
            WCGGSpriteIndex _spriteIndex = new WCGGSpriteIndex();
            switch (soliderType)
            {
                case EnumArmyKindType.Dwarf:
                    _spriteIndex.mainId = GeneralTable.Instance.Dwarf.Value.MainId;
                    _spriteIndex.subId = GeneralTable.Instance.Dwarf.Value.SubId;
                    break;
                case EnumArmyKindType.Raider:
                    _spriteIndex.mainId = GeneralTable.Instance.Raider.Value.MainId;
                    _spriteIndex.subId = GeneralTable.Instance.Raider.Value.SubId;
                    break;
                case EnumArmyKindType.Wing:
                    _spriteIndex.mainId = GeneralTable.Instance.Wing.Value.MainId;
                    _spriteIndex.subId = GeneralTable.Instance.Wing.Value.SubId;
                    break;
                case EnumArmyKindType.Archer:
                    _spriteIndex.mainId = GeneralTable.Instance.Archer.Value.MainId;
                    _spriteIndex.subId = GeneralTable.Instance.Archer.Value.SubId;
                    break;
                case EnumArmyKindType.Witch:
                    _spriteIndex.mainId = GeneralTable.Instance.Witch.Value.MainId;
                    _spriteIndex.subId = GeneralTable.Instance.Witch.Value.SubId;
                    break;
            }
            return _spriteIndex;
        }

        /// <summary>
        /// 获取兵种类型表格中的资源索引
        /// </summary>
        /// <param name="soliderType">兵种类型</param>
        /// <returns></returns>
        private string GetArmyKindTypeNameKey(EnumArmyKindType soliderType)
        {
            string _str = string.Empty;
            switch (soliderType)
            {
                case EnumArmyKindType.Dwarf:
                    _str = "Dwarf";
                    break;
                case EnumArmyKindType.Raider:
                    _str = "Raider";
                    break;
                case EnumArmyKindType.Wing:
                    _str = "Wing";
                    break;
                case EnumArmyKindType.Archer:
                    _str = "Archer";
                    break;
                case EnumArmyKindType.Witch:
                    _str = "Witch";
                    break;
            }
            return _str;
        }

        /// <summary>
        /// 获取兵种类型能力属性的数量
        /// </summary>
        /// <param name="soliderType">兵种类型</param>
        /// <returns></returns>
        private int GetAttributeCount(EnumArmyKindType soliderType)
        {
            int _count = 0;
            switch (soliderType)
            {
                case EnumArmyKindType.Dwarf:
                    _count = GeneralTable.Instance.DwarfAttributeLength;
                    break;
                case EnumArmyKindType.Raider:
                    _count = GeneralTable.Instance.RaiderAttributeLength;
                    break;
                case EnumArmyKindType.Wing:
                    _count = GeneralTable.Instance.WingAttributeLength;
                    break;
                case EnumArmyKindType.Archer:
                    _count = GeneralTable.Instance.ArcherAttributeLength;
                    break;
                case EnumArmyKindType.Witch:
                    _count = GeneralTable.Instance.WithcAttributeLength;
                    break;
            }
            return _count;
        }

        /// <summary>
        /// 根据索引获取兵种属性值
        /// </summary>
        /// <param name="_index">索引</param>
        /// <returns></returns>
        private float GetStarAttributeValue(int _index)
        {
            float _value = 0;
            switch (_index)
            {
                case 0:
                    _value = soliderRefData.HpStar / 2f;
                    break;
                case 1:
                    _value = soliderRefData.AtkStar / 2f;
                    break;
                case 2:
                    _value = soliderRefData.PhyDefStar / 2f;
                    break;
                case 3:
                    _value = soliderRefData.MagDefStar / 2f;
                    break;
            }
            return _value;
        }

        /// <summary>
        /// 获取属性值星星的图标
        /// </summary>
        /// <param name="_index"></param>
        /// <param name="soliderType">兵种类型</param>
        /// <returns></returns>
        private WCGGSpriteIndex GetStarAttributeIcon(int _index, EnumArmyKindType soliderType)
        {
            WCGGSpriteIndex _spriteIndex = new WCGGSpriteIndex();
            switch (_index)
            {
                case 0:
                    _spriteIndex.mainId = GeneralTable.Instance.SoldierHPIcon.Value.MainId;
                    _spriteIndex.subId = GeneralTable.Instance.SoldierHPIcon.Value.SubId;
                    break;
                case 1:
                    if (soliderType == EnumArmyKindType.Dwarf || soliderType == EnumArmyKindType.Raider || soliderType == EnumArmyKindType.Archer)
                    {
                        _spriteIndex.mainId = GeneralTable.Instance.SoldierPhyAtkIcon.Value.MainId;
                        _spriteIndex.subId = GeneralTable.Instance.SoldierPhyAtkIcon.Value.SubId;
                    }
                    else
                    {
                        _spriteIndex.mainId = GeneralTable.Instance.SoldierMagAtkIcon.Value.MainId;
                        _spriteIndex.subId = GeneralTable.Instance.SoldierMagAtkIcon.Value.SubId;
                    }
                    break;
                case 2:
                    _spriteIndex.mainId = GeneralTable.Instance.SoldierPhyDefIcon.Value.MainId;
                    _spriteIndex.subId = GeneralTable.Instance.SoldierPhyDefIcon.Value.SubId;
                    break;
                case 3:
                    _spriteIndex.mainId = GeneralTable.Instance.SoldierMagDefIcon.Value.MainId;
                    _spriteIndex.subId = GeneralTable.Instance.SoldierMagDefIcon.Value.SubId;
                    break;
            }
            return _spriteIndex;
        }

        /// <summary>
        /// 获取兵种属性极的id
        /// </summary>
        /// <param name="soliderType">兵种类型</param>
        /// <param name="i">第几个属性值</param>
        /// <returns></returns>
        private EnumAttribute GetEnumAttribute(EnumArmyKindType soliderType, int i)
        {
            EnumAttribute _enumAttribute = EnumAttribute.None;
            switch (soliderType)
            {
                case EnumArmyKindType.Dwarf:
                    _enumAttribute = GeneralTable.Instance.DwarfAttribute(i);
                    break;
                case EnumArmyKindType.Raider:
                    _enumAttribute = GeneralTable.Instance.RaiderAttribute(i);
                    break;
                case EnumArmyKindType.Wing:
                    _enumAttribute = GeneralTable.Instance.WingAttribute(i);
                    break;
                case EnumArmyKindType.Archer:
                    _enumAttribute = GeneralTable.Instance.ArcherAttribute(i);
                    break;
                case EnumArmyKindType.Witch:
                    _enumAttribute = GeneralTable.Instance.WithcAttribute(i);
                    break;
            }
            return _enumAttribute;
        }

        /// <summary>
        /// Turns the slider position into a count by truncation: 0.5 of a limit of 75 gives 37. A
        /// result of 0 becomes 1 and the slider snaps to 1/max. The first call after a typed entry
        /// is skipped and clears the flag.
        /// </summary>
        private void _updateSlider(float _rate)
        {
            if (inputed)
            {
                inputed = false;
                return;
            }

            // With no recruit capacity the slider is held at 0 and currentSliderNum is left
            // unchanged.
            if (maxSliderNum <= 0)
            {
                ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, 0);
                return;
            }

            currentSliderNum = (int)(_rate * maxSliderNum);
            if (currentSliderNum <= 0)
            {
                currentSliderNum = 1;
                ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, currentSliderNum / (float)maxSliderNum);
            }
            RefreshReadyManageInfo(soliderRefData);
        }

        /// <summary>
        /// Applies a typed count, clamped to the range 1 to maxSliderNum: with a limit of 120,
        /// typing 500 becomes 120 and the field is rewritten. Text that is not a number resets the
        /// count and the field to 1.
        /// </summary>
        private void _updateInputField(string _str)
        {
            // Set first, so the slider change that follows this edit does not overwrite the typed
            // count.
            inputed = true;
            if (maxSliderNum <= 0)
            {
                wnd.readyManageInfo.inputField.text = "0";
                ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, 0);
                return;
            }

            if (int.TryParse(_str, out currentSliderNum))
            {
                if (currentSliderNum > maxSliderNum)
                {
                    currentSliderNum = maxSliderNum;
                    wnd.readyManageInfo.inputField.text = currentSliderNum.ToString();
                }
                if (currentSliderNum <= 0)
                {
                    currentSliderNum = 1;
                    wnd.readyManageInfo.inputField.text = currentSliderNum.ToString();
                }
                float _rate = currentSliderNum / (float)maxSliderNum;
                ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, _rate);
                RefreshReadyManageInfo(soliderRefData);
            }
            else
            {
                wnd.readyManageInfo.inputField.text = "1";
                ALUGUICommon.setSliderScale(wnd.readyManageInfo.manageSilder, currentSliderNum / (float)maxSliderNum);
                currentSliderNum = 1;
                RefreshReadyManageInfo(soliderRefData);
            }
        }

        /// <summary>
        /// Shows the instant-completion price against the diamonds the player holds.
        /// currentCostGold must already have been computed by RefreshReadyManageInfo.
        /// </summary>
        private void _refreshDiamond(object _objs)
        {
            int _diamondCount = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond);
            Color _color = _diamondCount >= currentCostGold ? DmConstant.DmColorWhite : DmConstant.DmColorRed;
            ALUGUICommon.setLabelTxt(wnd.readyManageInfo.immediatelyGold, Singleton<ItemMgr>.instance.GetBasicNeedCount(_diamondCount, currentCostGold, false));
        }

        /// <summary>
        /// Any change to a resource total recomputes the whole cost display for the current count.
        /// </summary>
        private void _refreshCost(object _objs)
        {
            RefreshReadyManageInfo(soliderRefData);
        }

        /// <summary>
        /// Checks each cost entry: the base amount is scaled by GetPassiveEffectValueFormula,
        /// multiplied by the count and rounded up. For example, 2.45 per soldier times 3 gives
        /// 7.35, which rounds up to 8. It returns false at the first shortfall and true when there
        /// are no cost entries.
        /// </summary>
        private bool isResEnough()
        {
            for (int i = 0; i < soliderRefData.CruitCostLength; i++)
            {
                var data = soliderRefData.CruitCost(i).Value;
                float rate = GetPassiveEffectValueFormula(data.ItemNum);

                int itemId = soliderRefData.CruitCost(i).Value.ItemType;
                int costAmount = Mathf.CeilToInt(rate * currentSliderNum);

                Item itemRefData = ItemTable.ItemsByKey(itemId);
                if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(itemRefData.ItemType, costAmount))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Starts an instant, diamond-paid recruitment. A running recruitment redirects to the
        /// speed-up window, and too few diamonds offers the recharge window. Otherwise the soldier
        /// must be unlocked before the confirmation opens.
        /// </summary>
        private void _onClickCompleteImmediatelyBtn(GameObject _go)
        {
            if (null != buildInfo.recruiting)
            {
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("BarracksFunctioning"),
                    () => { QuickSkipUi.OpenSoliderSpeedUpWin(buildInfo, SpeedWinType.RecruitOrCureSpeed); });
            }
            else if (CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond) >= currentCostGold)
            {
                if (currentSliderNum > 0 || maxSliderNum <= 0)
                {
                    string _desStr = string.Empty;

                    bool isUnlock = true;
                    if (soliderRefData.RequireId != 0)
                    {
                        ScienceDoc scienceDoc = ScienceModel.instance.GetScienceItemModelBySciencId(soliderRefData.RequireId).RefData;
                        isUnlock = scienceDoc.ScienceLv > 0;
                    }

                    if (isUnlock)
                    {
                        _desStr = SLGLanguageSqlite.instance.getLanguage("BarracksRecruitInstantly", currentCostGold);

                        // The confirm delegate reads soliderRefData and currentSliderNum when the
                        // player confirms, not when the dialog opens. The request passes 1 as its
                        // first argument.
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_desStr, delegate
                        {
                            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_006_Recruit(1, soliderRefData.Id, currentSliderNum, buildInfo.BuildingUid));
                        });
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("SoldierLocked"));
                    }
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("RecruitNull"));
                }
            }
            else
            {
                string _desStr = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_desStr, delegate
                {
                    GuiWndRechargeGiftBagList.instance.showWnd();
                });
            }
        }

        /// <summary>
        /// 构建完成回调
        /// </summary>
        /// <param name="_objs"></param>
        private void _buildingManageCallback(object _objs)
        {
            ArmyBuildingModel model = (ArmyBuildingModel)_objs;
            if (null != model && (model.RefData.BuildingType == EnumBuildingType.Barracks || model.RefData.BuildingType == EnumBuildingType.MagicBarracks))
            {
                if (model.BuildingState == ArmyBuildingState.Recruit)
                {
                    if (model.RefData.BuildingType == EnumBuildingType.MagicBarracks)
                    {
                        Singleton<PlayAudioMgr>.instance.playOneShotClip(20116, null, Vector3.zero);
                    }
                    else if (model.RefData.BuildingType == EnumBuildingType.Barracks)
                    {
                        Singleton<PlayAudioMgr>.instance.playOneShotClip(20115, null, Vector3.zero);
                    }
                }
                else if(model.BuildingState == ArmyBuildingState.None)
                {
                    currentSoliderModel = buildInfo.GetCanUseArmyModel(currentSoliderModel.refData.Id);
                    ALUGUICommon.setLabelTxt(wnd.num, currentSoliderModel.soliderNum);
                }
                RefreshManageOrReadyInfo();
            }
        }

        /// <summary>
        /// Fetches the current soldier's model again and updates only the owned-count label.
        /// </summary>
        private void onUpdateSoliderNum(object _objs)
        {
            currentSoliderModel = buildInfo.GetCanUseArmyModel(currentSoliderModel.refData.Id);
            ALUGUICommon.setLabelTxt(wnd.num, currentSoliderModel.soliderNum);
        }

        /// <summary>
        /// After a cancel is confirmed for either barracks type, the panels are rebuilt so the
        /// recruit form appears again.
        /// </summary>
        private void _cancelbuildingManageCallback(object _objs)
        {
            ArmyBuildingModel model = (ArmyBuildingModel)_objs;
            if (null != model && (model.RefData.BuildingType == EnumBuildingType.Barracks || model.RefData.BuildingType == EnumBuildingType.MagicBarracks))
            {
                RefreshManageOrReadyInfo();
            }
        }

		/// <summary>
		/// Recomputes the recruit form for currentSliderNum. Every caller in this class passes
		/// soliderRefData, so the parameter and the field refer to the same doc. upgradeTotalTime
		/// comes from the building. initTime is the count divided by RecruitSpeed, passed through
		/// Mathf.CeilToInt. The diamond price is derived from the total time and the count.
		/// </summary>
		private void RefreshReadyManageInfo(SoliderDoc refData)
        {
            int initTime = 0;
            upgradeTotalTime = 0;
            upgradeTotalTime = buildInfo.GetRecruitOrCureTotalTime(soliderRefData, currentSliderNum);
            initTime = Mathf.CeilToInt(currentSliderNum /  refData.RecruitSpeed);

            currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.ArmyCruitPriceExchange, soliderRefData, upgradeTotalTime, true,currentSliderNum);
			for (int i = 0; i < resourcesList.Count; i++)
            {
                GUIWndSoliderResourceItem item = resourcesList[i];
                // Rows past the soldier's cost entries are hidden. Visible rows show the scaled
                // per-soldier cost times the count, rounded up, which is the same figure
                // isResEnough checks.
                item.SetVisible(i < refData.CruitCostLength);
				
				if (i < refData.CruitCostLength)
				{
					var data = refData.CruitCost(i).Value;
					float rate = GetPassiveEffectValueFormula(data.ItemNum);
					int costAmount = Mathf.CeilToInt(rate * currentSliderNum);
					item.InitWnd(refData.CruitCost(i).Value.ItemType, costAmount);
				}
            }

            // The diamond label depends on the currentCostGold value set just above, so it must be
            // refreshed after it.
            _refreshDiamond(null);
			
            wnd.readyManageInfo.inputField.text = currentSliderNum.ToString();
            ALUGUICommon.setLabelTxt(wnd.readyManageInfo.totalTxt, maxSliderNum);
            ALUGUICommon.setLabelTxt(wnd.readyManageInfo.orginTime, TimeUtil.ConvertSecondsToStringByActivity(initTime));
            ALUGUICommon.setLabelTxt(wnd.readyManageInfo.realTime, TimeUtil.ConvertSecondsToStringByActivity(upgradeTotalTime));
        }

        /// <summary>
        /// 加速建造回调
        /// </summary>
        /// <param name="_objs"></param>
        private void _buildingSpeedCallback(object _objs)
        {
            SpeedBuildingMsgModel model = (SpeedBuildingMsgModel)_objs;
            ArmyBuildingModel _armyBuildingModel = (ArmyBuildingModel)model.info;
            if (null != _armyBuildingModel && (_armyBuildingModel.RefData.BuildingType == EnumBuildingType.Barracks || _armyBuildingModel.RefData.BuildingType == EnumBuildingType.MagicBarracks))
            {
                currentSoliderModel = buildInfo.GetCanUseArmyModel(currentSoliderModel.refData.Id);
                RefreshManageOrReadyInfo();
                ALUGUICommon.setLabelTxt(wnd.num, currentSoliderModel.soliderNum);
            }
        }

        /// <summary>
        /// 兵种招募上限数量
        /// </summary>
        /// <param name="refData">兵种配置表</param>
        /// <returns></returns>
        private int GetRecruitLimit(SoliderDoc refData)
        {
            int buildingUpgradeId = CityBuildModel.instance.GetBuildingUpgradeId(buildInfo.RefData.Id, buildInfo.Level);
            int limitNum = (int)Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.SoldierProLimt, BuildingSoldiersTable.BuildingSoldierssByKey(buildingUpgradeId).ProductionMaxLimit) / refData.ProductPram;
            return limitNum;
        }

        /// <summary>
        /// 满足最大数的人数
        /// </summary>
        /// <param name="refData">兵种配置表</param>
        /// <param name="maxNum">最大数</param>
        /// <returns></returns>
        private int GetRecruitNum(SoliderDoc refData, int maxNum)
        {
            int recruitNum = 0;
            for (int i = 0; i < refData.CruitCostLength; i++)
            {
                Item itemRefData = ItemTable.ItemsByKey(refData.CruitCost(i).Value.ItemType);
                float rate = GetPassiveEffectValueFormula(refData.CruitCost(i).Value.ItemNum);
                int itemCount = Singleton<CurrencyMgr>.instance.GetItemAllValue(itemRefData.ItemType);
                int tempMaxNum = (rate == 0 ? 0 : (int)(itemCount / rate));
                if(tempMaxNum <= recruitNum || i==0)
                    recruitNum = tempMaxNum;
            }
            recruitNum = recruitNum <= maxNum ? recruitNum : maxNum;
            if (recruitNum <= 0)
            {
                recruitNum = 1;
            }
            return recruitNum;
        }

        /// <summary>
        /// 根据被动技能影响兵种消耗
        /// </summary>
        /// <param name="_num">消耗数量</param>
        /// <returns></returns>
        private float GetPassiveEffectValueFormula(int _num)
        {
            float curNum = 0;
            float _percent = 0;
            float _fixedValue = 0;
            
            int _soliderSubId = currentSoliderModel.actorRefData.Id % 10;
            if (currentSoliderModel.actorRefData.HeroAttackType == EnumHeroAttackType.Ranged)
            {
                switch (_soliderSubId)
                {
                    case 1:
                        _percent = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.LRSoldierCost1, BuffValueType.Percent);
                        _fixedValue = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.LRSoldierCost1, BuffValueType.FixedValue);
                        break;
                    case 2:
                        _percent = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.LRSoldierCost2, BuffValueType.Percent);
                        _fixedValue = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.LRSoldierCost2, BuffValueType.FixedValue);
                        break;
                    case 3:
                        _percent = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.LRSoldierCost3, BuffValueType.Percent);
                        _fixedValue = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.LRSoldierCost3, BuffValueType.FixedValue);
                        break;
                    case 4:
                        _percent = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.LRSoldierCost4, BuffValueType.Percent);
                        _fixedValue = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.LRSoldierCost4, BuffValueType.FixedValue);
                        break;
                }
            }
            else
            {
                switch (_soliderSubId)
                {
                    case 1:
                        _percent = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.SRSoldierCost1, BuffValueType.Percent);
                        _fixedValue = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.SRSoldierCost1, BuffValueType.FixedValue);
                        break;
                    case 2:
                        _percent = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.SRSoldierCost2, BuffValueType.Percent);
                        _fixedValue = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.SRSoldierCost2, BuffValueType.FixedValue);
                        break;
                    case 3:
                        _percent = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.SRSoldierCost3, BuffValueType.Percent);
                        _fixedValue = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.SRSoldierCost3, BuffValueType.FixedValue);
                        break;
                    case 4:
                        _percent = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.SRSoldierCost4, BuffValueType.Percent);
                        _fixedValue = MainCityModel.instance.GetValueByPassiveEffectType(EnumPassiveEffectType.SRSoldierCost4, BuffValueType.FixedValue);
                        break;
                }
            }

            curNum = _num * (1 - _percent) - _fixedValue;
            return curNum;
        }

        /// <summary>
        /// Loads the current soldier's actor into wnd.heroGo. _onHideWnd clears it through
        /// CleanActorExhibition.
        /// </summary>
        private void SetHeroModel()
        {
            Singleton<ActorExhibitionMgr>.instance.LoadActor(currentSoliderModel.actorRefData.Id, wnd.heroGo, false, true, null);
        }
    }
}
