/*
 * Shows one apparatus item's name, score, attributes and upgrade state, and lets the player start,
 * finish instantly, speed up, cancel or ask the guild for help with its upgrade. OpenWnd stores
 * the building and item models and then calls the base open; _onShowWnd fills every panel through
 * RefreshApparatusInfo, which first works out the adjusted upgrade time and the diamond price that
 * the Init methods and _refreshDiamond read. While the window is shown, it listens to a per-second
 * timer and to upgrade, cancel and diamond messages, and _onHideWnd removes the same four
 * handlers. Button handlers send build requests to the server, and the reply callbacks redraw or
 * hide the window.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using Client.FunctionGuide;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 装备工坊
    /// </summary>
    public partial class GUIWndBuildingApparatusNew : SLGBasicUIWnd<GUIWndBuildingApparatusNew, GUIMonoBuildingApparatusNew>
    {
        public GUIWndBuildingApparatusNew() : base(EALUIWndLayer.NORMAL)
        {
            // Starts empty; _onWndInitDone adds one wrapper per attribute slot of the view, and
            // _onDiscard clears it again.
            propertyWnd = new List<GUIWndPropertyItem>();
            // Prefixed to each attribute type name in InitApparautsInfo to form its language key,
            // so a type named X is looked up as "Apparatus_X".
            propertyKey = "Apparatus_";
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoBuildingApparatusNew.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoBuildingApparatusNew.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // Later methods null-check upgradeGird, but InitApparautsUpgradeInfo calls showWnd on
            // it directly, so it has to be created here before the first show.
            upgradeGird = new GuiWndApparatusUpgradeGird(wnd.upgradeGird);

            //封装属性
            for (var i = 0; i < wnd.apparatusPropertyInfo.Count; i++)
            {
                // Wrappers are added in slot order, so propertyWnd[i] matches
                // wnd.apparatusPropertyInfo[i]; InitApparautsInfo indexes both lists with the same
                // i.
                var propertyItem = new GUIWndPropertyItem(wnd.apparatusPropertyInfo[i]);
                propertyWnd.Add(propertyItem);
            }

            // Button handlers are bound once, at init; the show and hide paths do not rebind them.
            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);

            //加速
            ALUGUICommon.combineBtnClick(wnd.apparatusUpgradeInfo.speedBtn, _onClickSpeedBtn);
            //取消
            ALUGUICommon.combineBtnClick(wnd.apparatusUpgradeInfo.cancelBtn, _onClickCancelBtn);
            //免费
            ALUGUICommon.combineBtnClick(wnd.apparatusUpgradeInfo.freeBtn, _onClickFreeBtn);
            //求助
            ALUGUICommon.combineBtnClick(wnd.apparatusUpgradeInfo.helpBtn, _onClickHelpBtn);
            //立即完成
            ALUGUICommon.combineBtnClick(wnd.apparatusReadyUpgradeInfo.gradeInstantlyBtn, _onClickInstantlyBtn);
            //升级
            ALUGUICommon.combineBtnClick(wnd.apparatusReadyUpgradeInfo.upgradeBtn, _onClickUpgradeBtn);
            //详情
            ALUGUICommon.combineBtnClick(wnd.detailsBtn, _onClickDetailsBtn);
        }

        protected override void _onShowWnd()
        {
            // Both models are set only by OpenWnd. This check logs an error but does not stop the
            // steps below.
            if (buildingModel == null || currentModel == null)
            {
                Debug.LogError("请调用OpenWnd方法打开该界面");
            }

            // Panels are filled before the handlers are registered, so the first timer tick and
            // diamond update work on values for the current item.
            RefreshApparatusInfo(currentModel);

            SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.showWnd();

            // Each registration here has a matching UnregisterMsg in _onHideWnd. A new handler
            // needs to be added in both places, or it keeps firing after the window is hidden.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, _apparatusUpgradeCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, _cancelUpgradeCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);

            SetHeroShow();
        }

        protected override void _onHideWnd()
        {
            SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.hideWnd();
            if (upgradeGird != null)
            {
                upgradeGird.hideWnd();
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, _apparatusUpgradeCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_APPARATUS_CALLBACK, _cancelUpgradeCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, _refreshDiamond);

            // Clears the actor that SetHeroShow loaded into the raw image.
            Singleton<ActorExhibitionMgr>.instance.CleanActorExhibition();
        }

        protected override void _onReset()
        {
            if (upgradeGird != null)
            {
                // Resets only the queue grid; the other panels are refilled on the next show.
                upgradeGird.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            // Each property wrapper is discarded before the list is cleared. upgradeGird is then
            // set to null so the null checks in _update, _onHideWnd and _onReset skip it.
            for (var i = 0; i < propertyWnd.Count; i++)
            {
                var property = propertyWnd[i];
                property.discard();
            }

            propertyWnd.Clear();

            if (upgradeGird != null)
            {
                upgradeGird.discard();
            }

            upgradeGird = null;
        }

        /// <summary>
        /// Runs once per second through TimerInSecond. While the item is upgrading, it redraws the
        /// remaining time, the slider and the buttons. ChangeBtn is rerun so the free button
        /// replaces the speed button once the remaining time drops to FreeTime. Queue times refresh
        /// whether or not this item is upgrading.
        /// </summary>
        void _update(object _objs)
        {
            if (currentModel != null)
            {
                //升级
                if (currentModel.IsUpgrade)
                {
                    // The cast to int drops fractional seconds, so 59.8 remaining seconds display
                    // as 59.
                    ALUGUICommon.setLabelTxt(wnd.apparatusUpgradeInfo.timeTxt,
                        TimeUtil.ConvertSecondsToStringByActivity((int) currentModel.UpgradeTime));
                    // Progress comes from the model on each tick; the initial value is set in
                    // InitApparautsUpgradeInfo.
                    ALUGUICommon.setSliderScale(wnd.apparatusUpgradeInfo.upgradeSlider, currentModel.GetUpgradeProgress());

                    ChangeBtn();
                }

                if (upgradeGird != null)
                {
                    upgradeGird.RefreshQueueUpdateTime();
                }
            }
        }

        void SetHeroShow()
        {
            // Loads the actor named by RefData.ActorId into rawImageShow. It reads currentModel,
            // so it runs only after OpenWnd has set it.
            Singleton<ActorExhibitionMgr>.instance.LoadActor(currentModel.RefData.ActorId, wnd.rawImageShow.gameObject,
                false);
        }

        private void RefreshApparatusInfo(ApparatusItemModel model)
        {
            // upgradeTime is the table's CostTime after the AppSpeed (apparatus research speed) passive effect. The
            // diamond price is computed from this adjusted time, not the raw one, so both must be
            // set before the Init methods and _refreshDiamond read them.
            upgradeTime = (int) Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.AppSpeed,
                model.RefData.CostTime);
            // Although named gold, this holds the diamond price: it is compared with the Diamond
            // balance, and 0 means the upgrade is free.
            currentCostGold = PriceExchangeMgr.instance.getImmediatelyCostDiamond(PriceExchangeType.ApparatusPriceExchange, model.RefData,
                upgradeTime);

            // The three Init calls fill independent panels, but all of them must follow the two
            // assignments above.
            InitApparautsDesc(model);
            InitApparautsInfo(model);
            InitApparautsUpgradeInfo(model);
        }

        /// <summary>
        /// Level 0 shows the bare name; higher levels append the level, so AppLv 3 shows the name
        /// followed by "+3".
        /// </summary>
        private void InitApparautsDesc(ApparatusItemModel model)
        {
            //名字
            if (model.RefData.AppLv > 0)
            {
                ALUGUICommon.setLabelTxt(wnd.apparatusNameTxt,
                    StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(model.RefData.Appname), "+",
                        model.RefData.AppLv));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.apparatusNameTxt,
                    SLGLanguageSqlite.instance.GetLanguage(model.RefData.Appname));
            }

            //判断是否为0级
            if (model.RefData.AppLv == 0)
            {
                ALUGUICommon.setLabelTxt(wnd.propertyTitleTxt, SLGLanguageSqlite.instance.GetLanguage("LowerEffect"));
                ALUGUICommon.setGameObjEnable(wnd.strengthUpTxt, false);

                // The next level's data is read as the table row whose key is Id + 1.
                var levelInfo =
                    ArmyApparatusTable.ArmyApparatussByKey(model.RefData.Id + 1);

                ALUGUICommon.setLabelTxt(wnd.strengthTxt, levelInfo.Score);
            }
            else
            {
                // At level 30 or above, no next row is read, so only the current score shows.
                if (model.RefData.AppLv >= 30) //判断是否为最高级
                {
                    ALUGUICommon.setLabelTxt(wnd.propertyTitleTxt,
                        SLGLanguageSqlite.instance.GetLanguage("Full_scale_effect"));
                    ALUGUICommon.setGameObjEnable(wnd.strengthUpTxt, false);
                    ALUGUICommon.setLabelTxt(wnd.strengthTxt, model.RefData.Score);
                }
                else
                {
                    ALUGUICommon.setLabelTxt(wnd.propertyTitleTxt, SLGLanguageSqlite.instance.GetLanguage("CurrentEffect"));
                    ALUGUICommon.setGameObjEnable(wnd.strengthUpTxt, true);
                    var levelInfo =
                        ArmyApparatusTable.ArmyApparatussByKey(model.RefData.Id + 1);

                    // The gain is the next row's score minus the current one; with scores 100 and
                    // 130 it shows "+30" through the LordFraction text.
                    ALUGUICommon.setLabelTxt(wnd.strengthUpTxt,
                        SLGLanguageSqlite.instance.getLanguage("LordFraction",
                            "+" + (levelInfo.Score - model.RefData.Score)));
                    ALUGUICommon.setLabelTxt(wnd.strengthTxt, model.RefData.Score);
                }
            }

            // Only the four listed types set desTxt; any other AppType leaves it as it was.
            switch (model.RefData.AppType)
            {
                case EnumAppType.MagicGun:
                    ALUGUICommon.setLabelTxt(wnd.desTxt, SLGLanguageSqlite.instance.GetLanguage("magicgun_des"));
                    break;
                case EnumAppType.MagicWheel:
                    ALUGUICommon.setLabelTxt(wnd.desTxt, SLGLanguageSqlite.instance.GetLanguage("magicwheel_des"));
                    break;
                case EnumAppType.LandShip:
                    ALUGUICommon.setLabelTxt(wnd.desTxt, SLGLanguageSqlite.instance.GetLanguage("landship_des"));
                    break;
                case EnumAppType.RocketCar:
                    ALUGUICommon.setLabelTxt(wnd.desTxt, SLGLanguageSqlite.instance.GetLanguage("rocketcar_des"));
                    break;
            }
        }

        /// <summary>
        /// Slots at or beyond AppAttributeLength are hidden. The gain image shows only for levels 1
        /// through 29, which are the levels where a gain is computed below.
        /// </summary>
        private void InitApparautsInfo(ApparatusItemModel model)
        {
            for (var i = 0; i < wnd.apparatusPropertyInfo.Count; i++)
            {
                var propertyItem = propertyWnd[i];
                if (propertyItem != null)
                {
                    if (i < model.RefData.AppAttributeLength)
                    {
                        propertyItem.setParentGo(true);
                        propertyItem.setImageGo(model.RefData.AppLv < 30 && model.RefData.AppLv > 0);
                        var property = SLGLanguageSqlite.instance.GetLanguage(propertyKey +
                                                                             model.RefData.AppAttribute(i).Value
                                                                                 .AppAttributeType.ToString());
                        var propertyCurrentValue = model.RefData.AppAttribute(i).Value.AppAttributeValue.ToString();

                        // The first attribute of a MagicWheel is stored in hundredths of a
                        // percent: 1250 becomes 12.5 and displays as "12.5%", and 1200 displays as
                        // "12%" under the "0.##" format.
                        if (model.RefData.AppType == EnumAppType.MagicWheel && i == 0)
                        {
                            var appAttribute = model.RefData.AppAttribute(i);
                            var float32 = (float) appAttribute.Value.AppAttributeValue / 100;
                            propertyCurrentValue = float32.ToString("0.##") + "%";
                        }

                        // At level 0, the current value is replaced with the next row's value,
                        // which matches the next-level score shown in InitApparautsDesc.
                        if (model.RefData.AppLv == 0)
                        {
                            var levelInfo =
                                ArmyApparatusTable.ArmyApparatussByKey(model.RefData.Id + 1);
                            var appAttribute = levelInfo.AppAttribute(i);
                            var appAttributeValue = appAttribute.Value.AppAttributeValue;
                            propertyCurrentValue = appAttributeValue.ToString();

                            if (model.RefData.AppType == EnumAppType.MagicWheel && i == 0)
                            {
                                var attribute = levelInfo.AppAttribute(i);
                                var int32 = (float) (attribute.Value.AppAttributeValue) / 100;
                                propertyCurrentValue = int32.ToString("0.##") + "%";
                            }
                            else
                            {
                                var attribute = levelInfo.AppAttribute(i);
                                propertyCurrentValue = attribute.Value.AppAttributeValue.ToString();
                            }
                        }

                        var propertyAddValue = String.Empty;

                        // The gain is computed only between levels 1 and 29. A difference of 0.001
                        // or less leaves the text empty. For example, 200 to 250 shows "+50", and
                        // a MagicWheel first slot going from 1200 to 1500 shows "+3%".
                        if (model.RefData.AppLv < 30 && model.RefData.AppLv > 0)
                        {
                            var levelInfo =
                                ArmyApparatusTable.ArmyApparatussByKey(model.RefData.Id + 1);

                            float addPropertyValue =
                                levelInfo.AppAttribute(i).Value.AppAttributeValue -
                                model.RefData.AppAttribute(i).Value.AppAttributeValue;
                            if (addPropertyValue > 0.001f)
                            {
                                if (model.RefData.AppType == EnumAppType.MagicWheel && i == 0)
                                {
                                    propertyAddValue =
                                        SLGLanguageSqlite.instance.getLanguage("LordFraction",
                                            "+" + (addPropertyValue / 100).ToString("0.##") + "%");
                                }
                                else
                                {
                                    propertyAddValue =
                                        SLGLanguageSqlite.instance.getLanguage("LordFraction",
                                            "+" + addPropertyValue.ToString());
                                }
                            }
                        }

                        // The add value is an empty string when there is no gain, at level 0 or at
                        // the top level.
                        propertyItem.setContent(property, propertyCurrentValue, propertyAddValue);
                    }
                    else
                    {
                        // Hides view slots that this item has no attribute for.
                        propertyItem.setParentGo(false);
                    }
                }
            }
        }

        /// <summary>
        /// Below level 30, IsUpgrade picks either the in-progress panel or the ready panel, and
        /// each panel's buttons show or hide with it. At level 30 or above, only maxGo is shown.
        /// </summary>
        private void InitApparautsUpgradeInfo(ApparatusItemModel model)
        {
            if (model.RefData.AppLv < 30)
            {
                ALUGUICommon.setGameObjEnable(wnd.maxGo, false);

                if (model.IsUpgrade)
                {
                    // Progress is one minus the remaining time over the adjusted total time. For
                    // example, 300 seconds left of an adjusted 1200 gives 0.75. The total uses the
                    // same AppSpeed formula as RefreshApparatusInfo, so the bar is based on the
                    // shortened time.
                    ALUGUICommon.setSliderScale(wnd.apparatusUpgradeInfo.upgradeSlider,
                        1 - currentModel.UpgradeTime / Singleton<MainCityModel>.instance.GetPassiveEffectValueFormula(
                            EnumPassiveEffectType.AppSpeed, currentModel.RefData.CostTime));
                    ALUGUICommon.setLabelTxt(wnd.apparatusUpgradeInfo.timeTxt,
                        TimeUtil.ConvertSecondsToStringByActivity((int) model.UpgradeTime));
                }
                else
                {
                    upgradeGird.showWnd();
                    upgradeGird.RefreshListData(buildingModel, currentModel);
                    // The ready panel shows both the raw table time and the adjusted upgradeTime.
                    // timeGo is shown only when the level requirement is met.
                    ALUGUICommon.setLabelTxt(wnd.apparatusReadyUpgradeInfo.orginTime,
                        TimeUtil.ConvertSecondsToStringByActivity(model.RefData.CostTime));
                    ALUGUICommon.setLabelTxt(wnd.apparatusReadyUpgradeInfo.realTime,
                        TimeUtil.ConvertSecondsToStringByActivity(upgradeTime));
                    // Sets the price text and its colour from the currentCostGold value computed
                    // in RefreshApparatusInfo.
                    _refreshDiamond(null);

                    ALUGUICommon.setGameObjEnable(wnd.apparatusReadyUpgradeInfo.timeGo,
                        currentModel.IsAchieveRequireLevel());
                }

                // Runs in both branches. Its buttons live in the in-progress panel, which is
                // hidden below when the item is not upgrading.
                ChangeBtn();

                ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.parentGo, model.IsUpgrade);
                ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.parentFunGo, model.IsUpgrade);

                ALUGUICommon.setGameObjEnable(wnd.apparatusReadyUpgradeInfo.parentGo, !model.IsUpgrade);
                ALUGUICommon.setGameObjEnable(wnd.apparatusReadyUpgradeInfo.parentFunGo, !model.IsUpgrade);

            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.maxGo, true);

                ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.parentGo, false);
                ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.parentFunGo, false);

                ALUGUICommon.setGameObjEnable(wnd.apparatusReadyUpgradeInfo.parentGo, false);
                ALUGUICommon.setGameObjEnable(wnd.apparatusReadyUpgradeInfo.parentFunGo, false);
            }
        }

        /// <summary>
        /// Shows exactly one of the three action buttons. Help appears for a guild member while
        /// CanAskForHelp is set. Otherwise, free appears when the remaining time is at or under
        /// FreeTime, and speed appears when it is not. For example, with FreeTime 300, 250 seconds
        /// left shows free and 400 seconds left shows speed.
        /// </summary>
        private void ChangeBtn()
        {
            if (Singleton<GuildMgr>.instance.IsGuildMember() && currentModel.CanAskForHelp)
            {
                ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.helpBtn);
                ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.freeBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.speedBtn, false);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.helpBtn, false);

                if (currentModel.UpgradeTime <= Singleton<CharacterMgr>.instance.FreeTime)
                {
                    ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.freeBtn);
                    ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.speedBtn, false);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.freeBtn, false);
                    ALUGUICommon.setGameObjEnable(wnd.apparatusUpgradeInfo.speedBtn);
                }
            }
        }

        void _onClickCloseBtn(GameObject go)
        {
            OnReturn();
        }

        private void _onClickSpeedBtn(GameObject _obj)
        {
            // This window is hidden before the speed-up window opens for the same item.
            hideWnd();
            QuickSkipUi.OpenApparatusSpeedUpWin(currentModel);
        }

        void _onClickCancelBtn(GameObject go)
        {
            // Cancel is offered only while time remains, and the cancel request is sent only after
            // the player confirms.
            if (currentModel.UpgradeTime > 0)
            {
                var des = SLGLanguageSqlite.instance.GetLanguage("appUpgradeCancel");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(des, () =>
                {
                    WCGGSClientListener.instance.sendMesByLog(
                        Writer_003_CityBuild.make_003_014_CancelUpApparatus(currentModel.RefData.Id));
                });
            }
        }

        void _onClickFreeBtn(GameObject go)
        {
            // Sends the speed request for this item straight away, with no confirmation step.
            WCGGSClientListener.instance.sendMesByLog(
                Writer_003_CityBuild.make_003_013_SpeedApparatus(currentModel.RefData.Id, 1));
        }

        void _onClickHelpBtn(GameObject go)
        {
            if (currentModel.UpgradeTime > 0)
            {
                // CanAskForHelp is cleared and the buttons are redrawn before sending, so the help
                // button is replaced at once and cannot be pressed again while the request is
                // pending.
                currentModel.CanAskForHelp = false;
                ChangeBtn();
                Singleton<GuildMgr>.instance.Send_GCWriter_010_038_GuildRequestHelp(currentModel.RefData.Id, 3,
                    currentModel.RefData.Id);
            }
        }

        void _onClickInstantlyBtn(GameObject go)
        {
            // The balance is checked first. If there are too few diamonds, a confirm dialog that
            // opens the recharge list is shown instead. A price of 0 sends the request without
            // confirmation; any other price asks first and shows the amount.
            if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) >= currentCostGold)
            {
                // Passing true skips the queue and item checks in IsMeetConditions, so only the
                // level requirement blocks an instant finish.
                if (IsMeetConditions(currentModel, true))
                {
                    if (currentCostGold == 0)
                    {
                        WCGGSClientListener.instance.sendMesByLog(
                            Writer_003_CityBuild.make_003_012_UpApparatus(currentModel.RefData.Id, 3));
                    }
                    else
                    {
                        var des = SLGLanguageSqlite.instance.getLanguage("BuildingUpgradeConfirm", currentCostGold);
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(des, () =>
                        {
                            WCGGSClientListener.instance.sendMesByLog(
                                Writer_003_CityBuild.make_003_012_UpApparatus(currentModel.RefData.Id, 1));
                        });
                    }
                }
            }
            else
            {
                var des = SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(des,
                    () =>
                    {
                        SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd();
                    });
            }
        }

        void _onClickUpgradeBtn(GameObject go)
        {
            // A normal upgrade must pass all three checks: an empty queue, the required level and
            // the required items.
            if (IsMeetConditions(currentModel))
            {
                WCGGSClientListener.instance.sendMesByLog(
                    Writer_003_CityBuild.make_003_012_UpApparatus(currentModel.RefData.Id, 2));
            }
        }

        void _onClickDetailsBtn(GameObject go)
        {
            SLGBasicUIWnd<GuiWndApparatusInfo, GuiMonoApparatusInfo>.instance.OpenWnd(default(EArmsType),
                currentModel.RefData.Id, currentModel.RefData.AppLv);
        }
        
        //提升队列
        public bool IsMeetConditions(ApparatusItemModel info,bool immediately =false)
        {
            // Checks run in order, and the first failure shows its tip and returns false. With
            // immediately set, a non-empty queue and missing items are ignored, but the level
            // requirement always applies.
            if (Singleton<ApparatusModel>.instance.upgradeQueue.Count > 0&&!immediately)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("BuildingFull"));
                return false;
            }
           
            else if (!info.IsAchieveRequireLevel())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));
                return false;
            }


             if (!info.IsAchieveRequireItem() && !immediately)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("ConditionLack"));
                return false;
            }

             return true;
        }

        void _refreshDiamond(object _objs)
        {
            // The price turns red whenever the balance is below it. This runs on
            // UPDATE_CURRENCY_DIAMOND too, so the colour follows balance changes while the window
            // is open.
            var HaveDiamond = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond);
            var costColor = HaveDiamond >= currentCostGold ? DmConstant.DmColorResItemBase : DmConstant.DmColorRed;
            ALUGUICommon.setUIObjColor(wnd.apparatusReadyUpgradeInfo.goldTxt, costColor);
            
            // A price of zero shows the "$Free" text instead of the number.
            if (currentCostGold == 0)
            {
                ALUGUICommon.setLabelTxt(wnd.apparatusReadyUpgradeInfo.goldTxt, SLGLanguageSqlite.instance.GetLanguage("$Free"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.apparatusReadyUpgradeInfo.goldTxt, currentCostGold);
            }
        }
        
        /// <summary>
        /// If the item is now upgrading, the main window is shown, a sound plays and a tip appears.
        /// Otherwise, a paid reply hides this window and a free one redraws it with fresh data.
        /// </summary>
        void _apparatusUpgradeCallback(object _objs)
        {
            if (currentModel != null)
            {
                if (currentModel.IsUpgrade)
                {

                    SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.showWnd();
                    Singleton<PlayAudioMgr>.instance.playOneShotClip(20112);
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                        SLGLanguageSqlite.instance.GetLanguage("BuildingStartUpgrade"));
                }
                else
                {
                    if (currentCostGold != 0)
                        hideWnd();
                    else
                        RefreshApparatusInfo(currentModel);
                }
            }
        }

        void _cancelUpgradeCallback(object _objs)
        {
            if (currentModel != null)
            {
                // Redraws from the current model after a cancel reply, which switches the panels
                // back to the ready state when IsUpgrade is false.
                RefreshApparatusInfo(currentModel);
            }
        }

        public void OpenWnd(BaseBuildingModel _buildingInfo, ApparatusItemModel _itemModel)
        {
            // The models are stored before base.OpenWnd, so they are in place when _onShowWnd and
            // SetHeroShow read them.
            buildingModel = _buildingInfo;
            currentModel = _itemModel;
            base.OpenWnd();
        }
    }
}
