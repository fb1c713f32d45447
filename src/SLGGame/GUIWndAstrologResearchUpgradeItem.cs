/*
 * Fills one condition row of an astrology research upgrade panel in one of four modes, each set by
 * a Set* method: an upgrade in progress, a required building level, a required astrology item
 * level, or a resource cost. Each Set* method records a state value and the data its button
 * handlers need later, such as the models, requireId, buyType and buyNum. It then sets the text
 * colour, label, icons and buttons for that mode. update() refreshes the countdown only in the
 * upgrading mode. Currency messages registered on show and removed on hide recheck a resource row
 * whenever its item type changes, and button clicks forward the stored data to the assigned
 * actions.
 */
using GarvaFen;
using SLGGame.RefData;
using SLGGame.RefStruct;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GuiWndAstrologResearchUpgradeItem : _ATALBasicUISubWnd<GuiMonoBuildingUpgradeItem>
    {
        #region public

        /// <summary>
        /// Wraps the given mono component; buildingIcon is created later in _onWndInitDone, and
        /// every Set* method draws into it.
        /// </summary>
        public GuiWndAstrologResearchUpgradeItem(GuiMonoBuildingUpgradeItem _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// Called repeatedly to refresh the countdown; it does nothing unless SetQueueItemInfo has
        /// put the row into the upgrading state.
        /// </summary>
        public void update()
        {
            if (state != (int) EnumUpgradeConditionState.eUgConditionUpgrading)
                return;

            // Rewrites the timer only while the model reports an active upgrade with time left, so
            // at zero the label keeps its last text; for example, an UpgradeTime of 125.7 is cast
            // to 125 seconds before formatting.
            if (upgradeScienceModel != null && upgradeScienceModel.IsUpgrade && upgradeScienceModel.UpgradeTime > 0 &&
                state == (int) EnumUpgradeConditionState.eUgConditionUpgrading)
            {
                ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime,
                    TimeUtil.ConvertSecondsToStringByActivity((int) upgradeScienceModel.UpgradeTime, false));
                // ChangeBtn runs on every refresh, so the row switches from speed-up to free once
                // the remaining time drops to the player's free threshold.
                ChangeBtn();
            }
        }

        /// <summary>
        /// uInfo is the item being upgraded and supplies the icon, name and time; info is kept as
        /// scienceModel and is only passed on to the speed and free actions.
        /// </summary>
        public void SetQueueItemInfo(AstrologyItemModel uInfo, AstrologyItemModel info)
        {
            if (null == wnd)
                return;

            upgradeScienceModel = uInfo;
            scienceModel = info;

            // Setting this state is what lets update() refresh this row.
            state = (int) EnumUpgradeConditionState.eUgConditionUpgrading;
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);

            RefIcon.SetIcon(buildingIcon, uInfo.TypeRefData.AstrologyIcon(0).Value.MainId,
                uInfo.TypeRefData.AstrologyIcon(0).Value.SubId);

            // Inserts the localized item name into the AppBeingUpgrade text template.
            var l_str = SLGLanguageSqlite.instance.getLanguage("AppBeingUpgrade",
                SLGLanguageSqlite.instance.GetLanguage(uInfo.TypeRefData.AstrologyName));
            wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
            ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, l_str);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime,
                TimeUtil.ConvertSecondsToStringByActivity((int) uInfo.UpgradeTime, false));

            // A progress row uses the unmet styling (red text, not-enough icon) and hides jump and
            // buy, so only speed or free remain, and ChangeBtn picks which one shows.
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);

            // Both handlers are bound here, and ChangeBtn controls which of the two buttons is
            // visible.
            ALUGUICommon.combineBtnClick(wnd.conditionItem.freeBtn, OnClickFreeBtn);
            ALUGUICommon.combineBtnClick(wnd.conditionItem.speedBtn, OnClickSpeedBtn);

            ChangeBtn();
        }

        /// <summary>
        /// info is the building shown in the row, and its BuildingUid is what the jump action
        /// receives; index selects which RequireId1 entry of the upgrade data is checked. A null
        /// info returns early and leaves the row as it was.
        /// </summary>
        public void SetRequireBuidlingLevelInfo(BaseBuildingModel info, AstrologyItemModel upgradeRefData, int index)
        {
            if (null == wnd || info == null)
                return;

            buildingInfo = info;

            state = (int) EnumUpgradeConditionState.eUgConditionRequireBuilding;
            // Stored for consistency, but in this state OnClickJumpBtn sends
            // buildingInfo.BuildingUid rather than requireId.
            requireId = upgradeRefData.RefData.RequireId1(index);

            // The building id, the owned level and the GetMaxLevel value are all looked up in
            // CityBuildModel, starting from the requirement id.
            var l_needBuildingId = Singleton<CityBuildModel>.instance.GetBuildingId(requireId);
            var l_ownBuildingLevel = Singleton<CityBuildModel>.instance.GetBuildingLevel(requireId);
            var l_NeedBulidingLevel = Singleton<CityBuildModel>.instance.GetMaxLevel(l_needBuildingId);

            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);
            // Clears any time text left from an earlier use of the row as a progress row.
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, string.Empty);

            //显示
            if (l_NeedBulidingLevel < l_ownBuildingLevel)
            {
                // The unmet branch runs when the GetMaxLevel value is strictly below the owned
                // level, for example 10 against 12; equal values, such as 12 and 12, go to the met
                // branch. This branch shows the jump button and wires it to OnClickJumpBtn.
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
                // Met branch: neutral colour, the enough icon, and no action buttons.
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.freeBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
            }

            // The icon and label describe the building and append the player's owned level, not a
            // required level.
            buildingIcon.setTexture(info.RefData.BuildingIcon(0).Value.MainId, info.RefData.BuildingIcon(0).Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes,
                SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName) +
                SLGLanguageSqlite.instance.GetLanguage("Level1") + l_ownBuildingLevel);
        }

        /// <summary>
        /// index selects a RequireId2 entry; that astrology doc gives the required type
        /// (PassiveType) and level, which are compared with the player's current item of that type.
        /// </summary>
        public void SetRequireItemLevelInfo(AstrologyItemModel upgradeRefData, int index)
        {
            if (null == wnd || upgradeRefData == null)
                return;

            state = (int) EnumUpgradeConditionState.eUgConditionRequireItem;

            var l_requireItemRefData =
                AstrologyDocTable.AstrologyDocsByKey(upgradeRefData.RefData.RequireId2(index));
            var l_current =
                Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelBySciencId(l_requireItemRefData
                    .PassiveType);
            // In this state the jump action receives the required astrology type id.
            requireId = l_requireItemRefData.PassiveType;

            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, string.Empty);

            //显示
            if (l_requireItemRefData.SkillLv > l_current.RefData.SkillLv &&
                upgradeRefData.RefData.RequireId2(index) != 0)
            {
                // The requirement is unmet when the required SkillLv is above the current one and
                // the requirement id is non-zero. For example, required 3 with current 2 shows red
                // text and the jump button, while required 2 with current 2 counts as met. A zero
                // id always counts as met.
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

            // The icon and name come from the type table for the required type, and the label
            // appends the required level, unlike the building row, which appends the owned level.
            var l_typeModel =
                AstrologyTypeDocTable.AstrologyTypeDocsByKey(
                    l_requireItemRefData.PassiveType);

            buildingIcon.setTexture(l_typeModel.AstrologyIcon(0).Value.MainId,
                l_typeModel.AstrologyIcon(0).Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes,
                SLGLanguageSqlite.instance.GetLanguage(l_typeModel.AstrologyName) +
                SLGLanguageSqlite.instance.GetLanguage("Level1") +
                l_requireItemRefData.SkillLv);
        }

        /// <summary>
        /// index selects a CostType entry; its item type and amount are kept in buyType and buyNum,
        /// which RefreshResState and OnClickBuyBtn reuse later.
        /// </summary>
        public void SetResourcesItemInfo(AstrologyItemModel upgradeRefData, int index)
        {
            if (null == wnd || upgradeRefData == null)
                return;

            state = (int) EnumUpgradeConditionState.eUgConditionResourceItem;

            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, string.Empty);

            var l_data = upgradeRefData.RefData.CostType(index).Value;
            var consumeId = l_data.CostType;
            var l_itemRefData = ItemTable.ItemsByKey(consumeId);
            buyType = l_itemRefData.ItemType;
            buyNum = upgradeRefData.RefData.CostType(index).Value.CostNum;
            buildingIcon.setTexture(l_itemRefData.Icon(0).Value.MainId,
                l_itemRefData.Icon(0).Value.SubId);

            // GetItemAllValue gives the player's total of that item type; for example, a cost of
            // 500 with 480 held goes to the unmet branch and offers the buy button.
            var l_currencyNum = Singleton<CurrencyMgr>.instance.GetItemAllValue(l_itemRefData.ItemType);

            if (l_currencyNum >= buyNum)
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
                // The label shows only the required amount, not the amount the player holds.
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

                // The buy button appears only when the player is short of the cost.
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.buyBtn);
                ALUGUICommon.combineBtnClick(wnd.conditionItem.buyBtn, OnClickBuyBtn);
            }
        }

        #endregion

        #region dispose function

        /// <summary>
        /// Releases the sprite wrapper created in _onWndInitDone; _onReset, by contrast, only drops
        /// its texture.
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
        /// Mirrors _onShowWnd: each registration made there is removed here with the same handler,
        /// so a hidden row stops reacting to currency messages.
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
        }

        /// <summary>
        /// Frees only the loaded texture and keeps the wrapper so the row can be filled again.
        /// </summary>
        protected override void _onReset()
        {
            if (null != buildingIcon)
            {
                buildingIcon.discardTexture();
            }
        }


        /// <summary>
        /// Each currency has a plain message and an _S message, and both go to the same handler;
        /// the handlers act only when buyType matches that currency.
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
        }


        /// <summary>
        /// Creates the sprite wrapper that every Set* method draws the icon into, so this has to
        /// run before any of them is called.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            buildingIcon = new WCGGuiWndSprite(wnd.conditionItem.icon);
        }

        #endregion

        #region private

        /// <summary>
        /// Shows exactly one of the speed and free buttons: speed when the remaining time is above
        /// the player's FreeTime, free when it is equal or below. For example, with FreeTime 300,
        /// 301 seconds shows speed and 300 shows free. It reads upgradeScienceModel, so it is only
        /// reached from upgrading-state paths.
        /// </summary>
        private void ChangeBtn()
        {
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.speedBtn,
                (upgradeScienceModel.UpgradeTime > Singleton<CharacterMgr>.instance.FreeTime));
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.freeBtn,
                (upgradeScienceModel.UpgradeTime <= Singleton<CharacterMgr>.instance.FreeTime));
        }

        /// <summary>
        /// Passes both models given to SetQueueItemInfo to the assigned action, and does nothing if
        /// no action is set.
        /// </summary>
        private void OnClickSpeedBtn(GameObject _go)
        {
            if (null != speedClickAction)
            {
                speedClickAction(upgradeScienceModel, scienceModel);
            }
        }

        private void OnClickFreeBtn(GameObject _go)
        {
            if (null != freeClickAction)
            {
                freeClickAction(upgradeScienceModel, scienceModel);
            }
        }

        /// <summary>
        /// The jump target depends on the row's state: building rows pass the building's
        /// BuildingUid, and item rows pass requireId, which holds the astrology type.
        /// </summary>
        private void OnClickJumpBtn(GameObject _go)
        {
            if (null != jumpClickAction)
            {
                if (state == (int) EnumUpgradeConditionState.eUgConditionRequireBuilding)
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
        /// Passes the stored item type and required amount, so the action gets exactly this row's
        /// cost.
        /// </summary>
        private void OnClickBuyBtn(GameObject _go)
        {
            if (null != buyClickAction)
            {
                buyClickAction(buyType, buyNum);
            }
        }

        /// <summary>
        /// Each Refresh* handler ignores the message payload and rereads the currency total only
        /// when buyType matches either form of its currency.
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
        /// Repeats the resource branch of SetResourcesItemInfo using the stored buyType and buyNum
        /// instead of rereading the cost table; the icon and state keep the values set there.
        /// </summary>
        private void RefreshResState()
        {
            var l_currencyNum = Singleton<CurrencyMgr>.instance.GetItemAllValue(buyType);

            if (l_currencyNum >= buyNum)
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

        #endregion
    }
}
