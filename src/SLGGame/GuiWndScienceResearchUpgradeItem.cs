/*
 * Drives one row of a science-upgrade condition list. The same widgets (icon, description label,
 * time label, met/unmet icons and four buttons) serve five kinds of row, chosen by the state
 * field: 0 for free research-queue slots, 1 for a research already upgrading, 2 for a required
 * building level, 3 for a required science level and 4 for a resource cost. A caller fills the row
 * with one of the Set* methods, which records the state and the data later clicks need, then shows
 * or hides widgets to mark the condition met or unmet. While the window is shown, currency and
 * science-queue messages re-run the matching refresh, and update() keeps an upgrading row's
 * countdown current. Clicks are forwarded to the speed, free, jump and buy callbacks with the
 * stored models, ids or cost.
 */
using GarvaFen;
using DM.Config;
using SLGGame.RefData;
using System;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndScienceResearchUpgradeItem : _ATALBasicUISubWnd<GuiMonoBuildingUpgradeItem>
    {
        public GuiWndScienceResearchUpgradeItem(GuiMonoBuildingUpgradeItem _wnd)
                : base(_wnd)
        {
        }

        /// <summary>
        /// Releases the icon sprite and clears the reference. Paths that draw into buildingIcon
        /// depend on _onWndInitDone having created it again.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != buildingIcon)
            {
                buildingIcon.discard();
            }
            buildingIcon = null;
        }

        /// <summary>
        /// Unsubscribes exactly the twelve message/handler pairs that _onShowWnd subscribes, so a
        /// hidden row no longer repaints on currency or queue changes. Keep the two lists in step
        /// when adding a message.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshGold);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshGold);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshIron);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshIron);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshWood);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshWood);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshStone);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshStone);

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshGrain);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshGrain);

            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, RefreshScienceQueue);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, RefreshScienceQueue);
        }

        /// <summary>
        /// Frees only the icon's texture. The sprite wrapper is kept for reuse, and the next Set*
        /// call puts a new texture on it.
        /// </summary>
        protected override void _onReset()
        {
            if (null != buildingIcon)
            {
                buildingIcon.discardTexture();
            }
        }

        /// <summary>
        /// Each resource listens on both its plain and its _S message type. The handlers filter on
        /// buyType, so every shown row receives these messages but only a row whose stored buyType
        /// matches repaints.
        /// </summary>
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, RefreshGold);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, RefreshGold);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, RefreshIron);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, RefreshIron);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, RefreshWood);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, RefreshWood);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, RefreshStone);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, RefreshStone);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, RefreshGrain);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, RefreshGrain);

            // Both queue callbacks change the display only while the row is in state 0.
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_SCIENCE_CALLBACK, RefreshScienceQueue);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, RefreshScienceQueue);
        }

        /// <summary>
        /// The sprite wraps the view's icon widget. When wnd is null it is not created, and the
        /// Set* paths that call setTexture on buildingIcon rely on it existing.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            buildingIcon = new WCGGuiWndSprite(wnd.conditionItem.icon);
        }

        /// <summary>
        /// Polled by the owner. It does nothing unless the row shows an upgrading research (state
        /// 1).
        /// </summary>
        public void update()
        {
            if (state != 1)
            {
                return;
            }

            // While time remains, the label is rewritten and ChangeBtn re-evaluated, so the speed
            // button turns into the free button once the remaining time falls to the free
            // threshold. When UpgradeTime reaches 0, the label keeps its last text.
            if (upgradeScienceModel != null && upgradeScienceModel.IsUpgrade && upgradeScienceModel.UpgradeTime > 0 && state == 1)
            {
                ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeScienceModel.UpgradeTime, false));
                ChangeBtn();
            }
        }

        /// <summary>
        /// uInfo is the research now upgrading and supplies the icon, level, name and remaining
        /// time. info is only stored so it can be passed back to the speed and free callbacks.
        /// </summary>
        public void SetQueueItemInfo(ScienceItemModel uInfo, ScienceItemModel info)
        {
            if (null == wnd)
            {
                return;
            }
            upgradeScienceModel = uInfo;
            scienceModel = info;
            state = 1;
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);

            // The icon comes from the first ScienceIcon entry of the type data and is set through
            // RefIcon rather than through setTexture directly.
            RefIcon.SetIcon(buildingIcon, uInfo.TypeRefData.ScienceIcon(0).Value.MainId, uInfo.TypeRefData.ScienceIcon(0).Value.SubId);
            // The label joins the level text for the science level with the "being upgraded" text,
            // which embeds the localized science name.
            string content = SLGLanguageSqlite.instance.getLanguage("Level", uInfo.RefData.ScienceLv) +
                             SLGLanguageSqlite.instance.getLanguage("AppBeingUpgrade", SLGLanguageSqlite.instance.GetLanguage(uInfo.TypeRefData.ScienceName));

            // A research in progress is drawn red with the not-enough icon. Jump and buy are
            // hidden, and ChangeBtn decides whether speed or free is shown.
            wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
            ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, content);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, TimeUtil.ConvertSecondsToStringByActivity((int)uInfo.UpgradeTime, false));
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
            ALUGUICommon.combineBtnClick(wnd.conditionItem.freeBtn, OnClickFreeBtn);
            ALUGUICommon.combineBtnClick(wnd.conditionItem.speedBtn, OnClickSpeedBtn);
            ChangeBtn();
        }

        /// <summary>
        /// Only three things are used from info: its Uid, kept for the jump callback, and its icon
        /// and name. The required building comes from slot index of RequireId1 and is stored in
        /// requireId.
        /// </summary>
        public void SetRequireBuidlingLevelInfo(BaseBuildingModel info, ScienceItemModel upgradeRefData, int index)
        {
            if (null == wnd || info == null)
            {
                return;
            }
            buildingInfo = info;

            state = 2;
            requireId = upgradeRefData.RefData.RequireId1(index);

            // All three lookups go through CityBuildModel: buildingId and buildingLevel come from
            // requireId, and maxLevel comes from buildingId.
            int buildingId = Singleton<CityBuildModel>.instance.GetBuildingId(requireId);
            int buildingLevel = Singleton<CityBuildModel>.instance.GetBuildingLevel(requireId);
            int maxLevel = Singleton<CityBuildModel>.instance.GetMaxLevel(buildingId);

            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, string.Empty);

            // The condition is unmet when maxLevel is below buildingLevel. For example, level 5
            // from requireId against a maxLevel of 3 gives red text, the not-enough icon and a
            // jump button bound to OnClickJumpBtn. Equal values, such as 5 and 5, count as met.
            if (maxLevel < buildingLevel)
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.freeBtn);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
                ALUGUICommon.combineBtnClick(wnd.conditionItem.JumpBtn, OnClickJumpBtn);
            }
            else
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.freeBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
            }

            // The label reads building name, then the "Level1" text, then buildingLevel appended
            // as a number.
            buildingIcon.setTexture(info.RefData.BuildingIcon(0).Value.MainId, info.RefData.BuildingIcon(0).Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName) + SLGLanguageSqlite.instance.GetLanguage("Level1") + buildingLevel);
        }

        /// <summary>
        /// The required science comes from slot index of RequireId2. Its ScienceId is stored in
        /// requireId so the jump callback can target it.
        /// </summary>
        public void SetRequireItemLevelInfo(ScienceItemModel upgradeRefData, int index)
        {
            if (null == wnd || upgradeRefData == null)
            {
                return;
            }
            state = 3;
            int requireScienceId = upgradeRefData.RefData.RequireId2(index);
            ScienceDoc scienceDoc = ScienceDocTable.ScienceDocsByKey(requireScienceId);
            // Prefers the player's current model for that science. When there is none, it falls
            // back to GetScienceItemModelBySciencId so the level comparison below has a model to
            // read.
            ScienceItemModel scienceItemModel = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelBySciencId(scienceDoc.ScienceId);
            requireId = scienceDoc.ScienceId;

            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, string.Empty);

            if (scienceItemModel == null)
            {
                scienceItemModel = Singleton<ScienceModel>.instance.GetScienceItemModelBySciencId(scienceDoc.ScienceId);
            }

            // The condition is unmet when the required level exceeds the current one, e.g. 4
            // required against 3 current. A requireScienceId of 0 always takes the met branch.
            if (scienceDoc.ScienceLv > scienceItemModel.RefData.ScienceLv && requireScienceId != 0)
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
                ALUGUICommon.combineBtnClick(wnd.conditionItem.JumpBtn, OnClickJumpBtn);
            }
            else
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
            }

            // Icon and name come from the science type table keyed by ScienceId. The label shows
            // the required level, not the player's current one.
            var sciTypeDoc = ScienceTypeDocTable.ScienceTypeDocsByKey(scienceDoc.ScienceId);

            buildingIcon.setTexture(sciTypeDoc.ScienceIcon(0).Value.MainId, sciTypeDoc.ScienceIcon(0).Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, SLGLanguageSqlite.instance.GetLanguage(sciTypeDoc.ScienceName) + SLGLanguageSqlite.instance.GetLanguage("Level1") + scienceDoc.ScienceLv);
        }

        /// <summary>
        /// Reads cost slot index. buyType is the item type of the cost item and buyNum its amount;
        /// both are kept for RefreshResState and the buy callback.
        /// </summary>
        public void SetResourcesItemInfo(ScienceItemModel upgradeRefData, int index)
        {
            if (null == wnd || upgradeRefData == null)
            {
                return;
            }
            state = 4;
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, string.Empty);

            buyType = ItemTable.ItemsByKey(upgradeRefData.RefData.CostType(index).Value.CostType).ItemType;
            buyNum = upgradeRefData.RefData.CostType(index).Value.CostNum;

            buildingIcon.setTexture(ItemTable.ItemsByKey(upgradeRefData.RefData.CostType(index).Value.CostType).Icon(0).Value.MainId,
                                    ItemTable.ItemsByKey(upgradeRefData.RefData.CostType(index).Value.CostType).Icon(0).Value.SubId);

            // The condition is met when the owned total of that item type covers the cost: 1200
            // owned against a cost of 1000 passes, while 999 shows red with a buy button bound to
            // OnClickBuyBtn. Both branches show the cost in the label.
            int allValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(ItemTable.ItemsByKey(upgradeRefData.RefData.CostType(index).Value.CostType).ItemType);

            if (allValue >= buyNum)
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
                ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, buyNum);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
            }
            else
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
                ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, buyNum);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.buyBtn);
                ALUGUICommon.combineBtnClick(wnd.conditionItem.buyBtn, OnClickBuyBtn);
            }
        }

        /// <summary>
        /// Shows free research slots as remaining/total, where remaining is HoldScienceUpgradeNum
        /// minus the queue length.
        /// </summary>
        public void SetQueueInfo()
        {
            if (null == wnd)
            {
                return;
            }
            state = 0;
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);

            // For example, with 2 slots held and 1 research queued, the label reads 1/2.
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, (Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum - Singleton<ScienceModel>.instance.upgradeQueue.Count) + "/" + Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum
                );
            ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, SLGLanguageSqlite.instance.GetLanguage("FreeQueue"));

            // This row has no icon, so the icon widget is hidden along with the speed, free and
            // jump buttons.
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.icon);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.freeBtn);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);

            // buyBtn is bound before its visibility is decided. OnClickBuyBtn then branches on
            // state 0 to treat it as a slot unlock.
            ALUGUICommon.combineBtnClick(wnd.conditionItem.buyBtn, OnClickBuyBtn);
            // When all slots are busy, e.g. 2 of 2 queued (label 0/2), the row shows red text and
            // the not-enough icon. The buy button appears only when exactly one slot is held, so
            // 0/1 shows it but 0/2 does not.
            if (Singleton<ScienceModel>.instance.upgradeQueue.Count >= Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum)
            {
                wnd.conditionItem.updgrageTime.color = DmConstant.DmColorRed;
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon, true);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon, false);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.buyBtn, Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum == 1);
            }
            else
            {
                wnd.conditionItem.updgrageTime.color = DmConstant.DmColorResItemBase;
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon, false);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon, true);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.buyBtn, false);
            }
        }

        /// <summary>
        /// Exactly one of speed and free is visible: speed while the remaining time exceeds
        /// FreeTime, free at or below it. With FreeTime 300, a remaining 301 shows speed and 300
        /// shows free. Needs upgradeScienceModel, which only the state-1 paths set.
        /// </summary>
        private void ChangeBtn()
        {
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.speedBtn, upgradeScienceModel.UpgradeTime > Singleton<CharacterMgr>.instance.FreeTime);
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.freeBtn, upgradeScienceModel.UpgradeTime <= Singleton<CharacterMgr>.instance.FreeTime);
        }

        /// <summary>
        /// Passes back both models stored by SetQueueItemInfo. Nothing happens when no callback is
        /// assigned.
        /// </summary>
        private void OnClickSpeedBtn(GameObject _go)
        {
            if (speedClickAction != null)
            {
                speedClickAction(upgradeScienceModel, scienceModel);
            }
        }

        /// <summary>
        /// Same as the speed click, but for research that can finish within the free time.
        /// </summary>
        private void OnClickFreeBtn(GameObject _go)
        {
            if (freeClickAction != null)
            {
                freeClickAction(upgradeScienceModel, scienceModel);
            }
        }

        /// <summary>
        /// State 2 sends the building's Uid; any other state sends requireId, which in state 3 is
        /// the required ScienceId.
        /// </summary>
        private void OnClickJumpBtn(GameObject _go)
        {
            if (jumpClickAction != null)
            {
                if (state == 2)
                {
                    jumpClickAction(state, buildingInfo.BuildingUid);
                }
                else
                {
                    jumpClickAction(state, requireId);
                }
            }
        }

        /// <summary>
        /// For the queue row the click never reaches buyClickAction. With one held slot it opens a
        /// confirm dialog whose confirm action opens the VIP window; otherwise it just returns.
        /// </summary>
        private void OnClickBuyBtn(GameObject _go)
        {
            if (state == 0)
            {
                if (Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum == 1)
                {
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(
                        SLGLanguageSqlite.instance.GetLanguage("BuildingQueueUnlock"),
                        () =>
                        {
                            SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd(null);
                        },
                        null,
                        true);
                }
                return;
            }

            // Resource rows hand over the item type and cost stored by SetResourcesItemInfo.
            if (buyClickAction != null)
            {
                buyClickAction(buyType, buyNum);
            }
        }

        /// <summary>
        /// Repeats SetQueueInfo's label, colour and icon logic after a research is started or
        /// cancelled. Rows in other states ignore the message.
        /// </summary>
        private void RefreshScienceQueue(object _objs)
        {
            if (state == 0)
            {
                ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, (Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum - Singleton<ScienceModel>.instance.upgradeQueue.Count) + "/" + Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum
                );
                if (Singleton<ScienceModel>.instance.upgradeQueue.Count >= Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum)
                {
                    wnd.conditionItem.updgrageTime.color = DmConstant.DmColorRed;
                    ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon, true);
                    ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon, false);
                    ALUGUICommon.setGameObjEnable(wnd.conditionItem.buyBtn, Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum == 1);
                }
                else
                {
                    wnd.conditionItem.updgrageTime.color = DmConstant.DmColorResItemBase;
                    ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon, false);
                    ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon, true);
                    ALUGUICommon.setGameObjEnable(wnd.conditionItem.buyBtn, false);
                }
            }
        }

        /// <summary>
        /// Each resource handler accepts both the plain and the _S item type and ignores messages
        /// for other resources.
        /// </summary>
        private void RefreshGold(object _objs)
        {
            if (buyType == EnumItemType.Gold || buyType == EnumItemType.Gold_S)
            {
                RefreshResState();
            }
        }

        private void RefreshIron(object _objs)
        {
            if (buyType == EnumItemType.Iron || buyType == EnumItemType.Iron_S)
            {
                RefreshResState();
            }
        }

        private void RefreshGrain(object _objs)
        {
            if (buyType == EnumItemType.Grain || buyType == EnumItemType.Grain_S)
            {
                RefreshResState();
            }
        }

        private void RefreshStone(object _objs)
        {
            if (buyType == EnumItemType.Stone || buyType == EnumItemType.Stone_S)
            {
                RefreshResState();
            }
        }

        private void RefreshWood(object _objs)
        {
            if (buyType == EnumItemType.Wood || buyType == EnumItemType.Wood_S)
            {
                RefreshResState();
            }
        }

        /// <summary>
        /// Re-runs the met/unmet check of SetResourcesItemInfo with the stored buyType and buyNum,
        /// leaving the icon untouched. Both branches mirror that method, so a change to either
        /// place must be made in both.
        /// </summary>
        private void RefreshResState()
        {
            int allValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(buyType);

            if (allValue >= buyNum)
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
                ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, buyNum);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
            }
            else
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
                ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, buyNum);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.buyBtn);
                ALUGUICommon.combineBtnClick(wnd.conditionItem.buyBtn, OnClickBuyBtn);
            }
        }
    }
}
