/*
 * Builds and updates a list of condition rows for upgrading an apparatus. RefreshListData clears
 * the list, then adds rows in three consecutive bands: queued upgrades, then required buildings,
 * then cost resources. Each band has its own setter, and each setter stores a state code of 1, 2
 * or 3 on the row. Rows pass their button clicks to delegates that the grid assigns in
 * _createItemWnd, and the grid turns them into window changes or a network message. While the grid
 * is shown, RefreshQueueUpdateTime redraws queue countdowns. While a row is shown, it listens for
 * currency messages and redraws its cost state when the matching resource changes.
 */
using UnityEngine;
using UnityEngine.UI;
using SLGGame;
using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// 表格类，适配GuiWnd_Apparatus_Upgrade_Grid
    /// </summary>
    public partial class GuiWndApparatusUpgradeGird : _ATALUGUISubWndBasicContainer<GuiMonoBuildingUpgradeItem, GuiMonoBuildingUpgradeGrid, GuiWndApparatusUpgradeItem>
    {
        /// <summary>
        /// Only hands the container mono to the base; per-row wiring happens in _createItemWnd.
        /// </summary>
        public GuiWndApparatusUpgradeGird(GuiMonoBuildingUpgradeGrid _containerMono) : base(_containerMono) {

        }
        #region 界面操作
        /// <summary>
        /// 生成cell的逻辑单位
        /// </summary>
        /// <param name="_itemMono"></param>
        /// <returns></returns>
        protected override GuiWndApparatusUpgradeItem _createItemWnd(GuiMonoBuildingUpgradeItem _itemMono)
        {
            // Every row gets the same four grid handlers. Each row button handler checks its
            // delegate for null, so a row created without this wiring would ignore clicks.
            GuiWndApparatusUpgradeItem item = new GuiWndApparatusUpgradeItem(_itemMono);

            item.speedClickAction = _onClickSpeedBtn;
            item.freeClickAction = _onClickFreeBtn;
            item.jumpClickAction = _onClickJumpBtn;
            item.buyClickAction = _onClickBuyBtn;
            //返回
            return item;
        }
        /// <summary>
        /// 隐藏窗体
        /// </summary>
        protected override void _onHideWnd()
        {
            // Clearing the delegate turns RefreshQueueUpdateTime into a no-op while the grid is
            // hidden; _onShowWnd sets it again.
            refreshUpdateTimeAction = null;
        }
        /// <summary> 丢弃窗体 </summary>
        protected override void _onDiscard() { }
        /// <summary> 重置窗体 </summary>
        protected override void _onReset() { }
        /// <summary>
        /// 展示窗体
        /// </summary>
        protected override void _onShowWnd()
        {
            // Arms RefreshQueueUpdateTime for as long as the grid stays shown.
            refreshUpdateTimeAction = _refreshUpdateTime;
        }
        /// <summary>
        /// 初始化窗口
        /// </summary>
        protected override void _onWndInitDone() { }

        /// <summary>
        /// 这个窗口特殊，需要先打开才能刷新数据
        /// </summary>
        public override void showWnd()
        {
            // Adds nothing to the base behaviour; the data is filled later by a separate
            // RefreshListData call.
            base.showWnd();
        }
        #endregion

        /// <summary>
        /// 刷新正在升级的时间
        /// </summary>
        public void RefreshQueueUpdateTime()
        {
            // Hands _refreshUpdateTime to refreshAllItem only while the grid is shown, so rows
            // tick their countdown through update().
            if (null != refreshUpdateTimeAction)
                refreshAllItem(refreshUpdateTimeAction);
        }
        /// <summary>
        /// 刷新列表数据
        /// </summary>
        /// <param name="info"></param>
        /// <param name="upgradeRefData"></param>
        public void RefreshListData(BaseBuildingModel info, ApparatusItemModel upgradeRefData)
        {
            // Clearing first means rows from a previous call are not kept alongside the new ones.
            clearAll();
            //记录这次打开的当前model
            currentModel = upgradeRefData;
            //先判断正在升级的条数
            int upgradeCount = 0;
            // The queue comes from the shared ApparatusModel singleton, not from the parameters,
            // so queue rows can belong to other apparatus than upgradeRefData.
            upgradeCount = Singleton<ApparatusModel>.instance.upgradeQueue.Count;
            int requireBuildingLength = upgradeRefData.RefData.RequireBuildingLength;
            int costTypeLength = upgradeRefData.RefData.CostTypeLength;
            // Example: 2 queued, 1 required building, 3 cost types gives 6 rows. i = 0 and 1 are
            // queue rows, i = 2 is building index 0, and i = 3 to 5 are cost indexes 0 to 2.
            int totalLength = upgradeCount + requireBuildingLength + costTypeLength;

            GuiWndApparatusUpgradeItem item = null;
            for (int i = 0; i < totalLength; i++)
            {
                item = addItemWnd();
                // The bands are derived from i, not from the number of rows created. If addItemWnd
                // returns null, that slot is skipped and later rows still get their correct index.
                if (item == null) continue;
                if (upgradeCount > 0 && i < upgradeCount)
                {
                    //显示队列中的item
                    ApparatusItemModel upgardeInfo = Singleton<ApparatusModel>.instance.upgradeQueue[i];
                    // Queue rows get the building passed in together with the queued model at the
                    // same position.
                    item.SetQueueItemInfo(info, upgardeInfo);
                }
                else if (i >= upgradeCount && i < (upgradeCount + requireBuildingLength))
                {
                    //显示升级条件的item
                    int requireBuildingIndex = i - upgradeCount;
                    // Converts the loop index into an index within the required-building band,
                    // starting at 0.
                    item.SetRequireBuidlingLevelInfo(info, upgradeRefData, requireBuildingIndex);
                }
                else if (i >= (upgradeCount + requireBuildingLength) && i < (upgradeCount + requireBuildingLength + costTypeLength))
                {
                    //显示资源数量的item
                    int costTypeIndex = i - upgradeCount - requireBuildingLength;
                    // Cost rows receive only the ref model and their index within the cost band;
                    // the building is not passed.
                    item.SetResourcesItemInfo(upgradeRefData, costTypeIndex);
                }
            }
        }

        /// <summary>
        /// Target of refreshUpdateTimeAction; null rows are skipped.
        /// </summary>
        void _refreshUpdateTime(GuiWndApparatusUpgradeItem item)
        {
            if (item != null)
                item.update();
        }
        /// <summary>
        /// 点击加速按钮
        /// </summary>
        /// <param name="info"></param>
        /// <param name="buildingInfo"></param>
        void _onClickSpeedBtn(ApparatusItemModel info, BaseBuildingModel buildingInfo)
        {
            // Hides the apparatus window before opening the speed-up window, and passes gto as the
            // callback that shows it again.
            GUIWndBuildingApparatus.instance.hideWnd();
            QuickSkipUi.OpenApparatusSpeedUpWin(info, gto);
        }
        /// <summary>
        /// Static callback given to OpenApparatusSpeedUpWin; it only shows the apparatus window
        /// again.
        /// </summary>
        private static void gto()
        {
            GUIWndBuildingApparatus.instance.showWnd();
        }

        void _onClickFreeBtn(ApparatusItemModel info, BaseBuildingModel buildingInfo)
        {
            // Sends a SpeedApparatus message through sendMesByLog, built from the apparatus ref id
            // and the literal 1. buildingInfo is not used.
            WCGGSClientListener.instance.sendMesByLog(
            Writer_003_CityBuild.make_003_013_SpeedApparatus(info.RefData.Id, 1));
        }
        /// <summary>
        /// Only uid is used; state arrives from the row but is not read here. The uid comes from
        /// the row's buildingInfo.
        /// </summary>
        void _onClickJumpBtn(int state, long uid)
        {
            //state == 2 需要升级的建筑跳转
            QuickSkipUi.OpenBulidingList(uid);
        }
        /// <summary>
        /// Opens the bundle window for the row's cost item type and the required amount stored on
        /// the row.
        /// </summary>
        void _onClickBuyBtn(EnumItemType type, int num)
        {
            GUIWndResBundleUse.instance.OpenWindow(type, num);
        }
    }

    public partial class GuiWndApparatusUpgradeItem : _ATALBasicUISubWnd<GuiMonoBuildingUpgradeItem>
    {

        /// <summary>
        /// Does no setup of its own; the icon wrapper is built later in _onWndInitDone.
        /// </summary>
        public GuiWndApparatusUpgradeItem(GuiMonoBuildingUpgradeItem _wnd) : base(_wnd)
        {

        }
        #region 界面操作
        /// <summary>
        /// Releases the icon wrapper and nulls it, so a repeated discard finds nothing to release.
        /// </summary>
        protected override void _onDiscard()
        {
            if (buildingIcon != null)
                buildingIcon.discard();
            buildingIcon = null;
        }
        /// <summary>
        /// Removes exactly the ten handlers added in _onShowWnd. Each resource has a normal and an
        /// _S message type, and both are routed to one handler, so a hidden row gets no currency
        /// updates.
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
        /// Unlike discard, reset frees only the icon texture and keeps the wrapper, so the row can
        /// set a new texture later.
        /// </summary>
        protected override void _onReset()
        {
            if (buildingIcon != null)
            {
                buildingIcon.discardTexture();
            }
        }
        /// <summary>
        /// Each resource's two message types map to one handler, and that handler filters by
        /// buyType before redrawing.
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
        /// The setters call buildingIcon without a null check, so they rely on this running before
        /// any of them.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd) return;
            buildingIcon = new WCGGuiWndSprite(wnd.conditionItem.icon);
        }
        #endregion

        /// <summary>
        /// 更新面板的时间，刷新倒计时
        /// </summary>
        public void update()
        {
            // Only queue rows (state 1) tick. The label updates only while the model is upgrading
            // with time left, so at 0 it keeps its last text. ChangeBtn is re-run so the speed and
            // free buttons swap as the time drops.
            if (state != 1) return;
            if (apparautsModel != null)
            {
                if (apparautsModel.IsUpgrade && apparautsModel.UpgradeTime > 0 && state == 1)
                {
                    ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, TimeUtil.ConvertSecondsToStringByActivity((int)apparautsModel.UpgradeTime));
                    ChangeBtn();
                }
            }
        }
        /// <summary>
        /// 设置是正在升级的物品
        /// </summary>
        /// <param name="info"></param>
        /// <param name="uInfo"></param>
        public void SetQueueItemInfo(BaseBuildingModel info, ApparatusItemModel uInfo)
        {
            // Configures a row for an upgrade already in the queue and stores both models so the
            // button handlers and update() can use them.
            if (null == wnd) return;
            buildingInfo = info;
            apparautsModel = uInfo;
            //1、队列中已经在升级的状态
            state = 1;
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);
            //界面赋值
            Actor actor = ActorTable.ActorsByKey(uInfo.RefData.ActorId);
            // The icon is taken from the Actor row keyed by the apparatus ActorId.
            RefIcon.SetIcon(buildingIcon, actor.Icon.Value.MainId, actor.Icon.Value.SubId);

            string conditionUpgradStr = string.Empty;
            // When AppLv is positive, "+" and the level are passed as extra arguments to the
            // AppBeingUpgrade text; otherwise only the name is passed.
            if (uInfo.RefData.AppLv > 0)
            {
                conditionUpgradStr = SLGLanguageSqlite.instance.getLanguage("AppBeingUpgrade", SLGLanguageSqlite.instance.GetLanguage(uInfo.RefData.Appname), "+", uInfo.RefData.AppLv);
            }
            else
            {
                conditionUpgradStr = SLGLanguageSqlite.instance.getLanguage("AppBeingUpgrade", SLGLanguageSqlite.instance.GetLanguage(uInfo.RefData.Appname));
            }
            wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
            ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, conditionUpgradStr);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, TimeUtil.ConvertSecondsToStringByActivity((int)uInfo.UpgradeTime));
            //界面状态
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
            ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
            //按钮绑定
            ALUGUICommon.combineBtnClick(wnd.conditionItem.freeBtn, OnClickFreeBtn);
            ALUGUICommon.combineBtnClick(wnd.conditionItem.speedBtn, OnClickSpeedBtn);

            ChangeBtn();
        }
        /// <summary>
        /// 设置建筑物的条件
        /// </summary>
        /// <param name="info"></param>
        /// <param name="upgradeRefData"></param>
        /// <param name="index"></param>
        public void SetRequireBuidlingLevelInfo(BaseBuildingModel info, ApparatusItemModel upgradeRefData, int index)
        {
            // Configures a required-building row (state 2). requireId is read from the ref data at
            // the band index, and the city model resolves it to a building id, its current level
            // and that building's max level.
            if (null == wnd || info == null) return;
            buildingInfo = info;
            //1、条件建筑等级的状态
            state = 2;
            requireId = upgradeRefData.RefData.RequireBuilding(index);
            int buildingId = Singleton<CityBuildModel>.instance.GetBuildingId(requireId);
            int buildingLevel = Singleton<CityBuildModel>.instance.GetBuildingLevel(requireId);
            int allLevel = Singleton<CityBuildModel>.instance.GetMaxLevel(buildingId);

            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, string.Empty);
            // When allLevel < buildingLevel, the row is red and shows only the jump button, bound
            // to OnClickJumpBtn. Otherwise it uses the base colour and hides all four buttons.
            if (allLevel < buildingLevel)
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorRed;
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
                //按钮状态
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.freeBtn);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
                //按钮绑定
                ALUGUICommon.combineBtnClick(wnd.conditionItem.JumpBtn, OnClickJumpBtn);
            }
            else
            {
                wnd.conditionItem.upgradeDes.color = DmConstant.DmColorResItemBase;
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.notEnoughIcon);
                //按钮状态
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.freeBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.buyBtn);
            }
            //界面赋值
            buildingIcon.setTexture(info.RefData.BuildingIcon(0).Value.MainId, info.RefData.BuildingIcon(0).Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName) + SLGLanguageSqlite.instance.GetLanguage("Level1") + buildingLevel);
        }

        /// <summary>
        /// 设置所需资源的条件
        /// </summary>
        /// <param name="upgradeRefData"></param>
        /// <param name="index"></param>
        public void SetResourcesItemInfo(ApparatusItemModel upgradeRefData, int index)
        {
            // Configures a cost row (state 3). buildingInfo is not set here.
            if (null == wnd || upgradeRefData == null) return;
            //1、物品type的状态
            state = 3;
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.parentGo);
            ALUGUICommon.setLabelTxt(wnd.conditionItem.updgrageTime, string.Empty);
            // The cost entry's type keys into ItemTable. buyType and buyNum are kept on the row so
            // the buy button and the currency handlers can reuse them.
            int itemType = upgradeRefData.RefData.CostType(index).Value.CostType;
            Item itemData = ItemTable.ItemsByKey(itemType);
            buyType = itemData.ItemType;
            buyNum = upgradeRefData.RefData.CostType(index).Value.CostNum;
            buildingIcon.setTexture(itemData.Icon(0).Value.MainId, itemData.Icon(0).Value.SubId);

            long haveCount = Singleton<CurrencyMgr>.instance.GetItemAllValue(itemData.ItemType);
            // Compares the total owned with the cost. Example: with a cost of 500, owning 320
            // shows red with the buy button, and owning exactly 500 counts as enough.
            if (haveCount >= buyNum)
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
                //存储数量不足
                ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, buyNum);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.buyBtn);
                //按钮绑定
                ALUGUICommon.combineBtnClick(wnd.conditionItem.buyBtn, OnClickBuyBtn);
            }
        }

        /// <summary>
        /// Example with FreeTime 300: UpgradeTime 301 shows only speed, and 300 shows only free, so
        /// exactly one of the two is visible. Reads apparautsModel, so it only fits rows set up by
        /// SetQueueItemInfo.
        /// </summary>
        void ChangeBtn()
        {
            //判断是否免费加速
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.speedBtn, apparautsModel.UpgradeTime > Singleton<CharacterMgr>.instance.FreeTime);
            ALUGUICommon.setGameObjEnable(wnd.conditionItem.freeBtn, apparautsModel.UpgradeTime <= Singleton<CharacterMgr>.instance.FreeTime);
        }
        #region BtnEvent
        /// <summary>
        /// Forwards the row's queued model and building to the grid handler, if one is assigned.
        /// </summary>
        void OnClickSpeedBtn(GameObject _go)
        {
            if (speedClickAction != null)
                speedClickAction(apparautsModel, buildingInfo);
        }
        /// <summary>
        /// Forwards the same pair as the speed button, so the grid can send the free speed-up for
        /// this queued model.
        /// </summary>
        void OnClickFreeBtn(GameObject _go)
        {
            if (freeClickAction != null)
                freeClickAction(apparautsModel, buildingInfo);
        }
        void OnClickJumpBtn(GameObject _go)
        {
            // Passes the row's state code and the uid of its stored building to the grid handler.
            if (jumpClickAction != null)
                jumpClickAction(state, buildingInfo.BuildingUid);
        }
        /// <summary>
        /// Passes the stored cost type and amount, so the buy window opens for exactly what this
        /// row requires.
        /// </summary>
        void OnClickBuyBtn(GameObject _go)
        {
            if (buyClickAction != null)
                buyClickAction(buyType, buyNum);
        }
        #endregion

        #region 刷新玩家的资源
        /// <summary> 刷新金币的数量 </summary>
        void RefreshGold(object _objs)
        {
            // Both gold message types land here. The buyType filter limits redraws to rows whose
            // stored cost type is gold or its _S variant.
            if (buyType == EnumItemType.Gold || buyType == EnumItemType.Gold_S)
            {
                RefreshResState();
            }
        }
        /// <summary> 刷新铁矿的数量 </summary>
        void RefreshIron(object _objs)
        {
            // Same filter for iron: only rows whose buyType is iron or iron _S redraw.
            if (buyType == EnumItemType.Iron || buyType == EnumItemType.Iron_S)
            {
                RefreshResState();
            }
        }
        /// <summary> 刷新粮食的数量 </summary>
        void RefreshGrain(object _objs)
        {
            // Same filter for grain, so grain messages leave rows with other cost types untouched.
            if (buyType == EnumItemType.Grain || buyType == EnumItemType.Grain_S)
            {
                RefreshResState();
            }
        }
        /// <summary> 刷新石材的数量 </summary>
        void RefreshStone(object _objs)
        {
            // Same filter for stone; rows with other buyType values ignore the message.
            if (buyType == EnumItemType.Stone || buyType == EnumItemType.Stone_S)
            {
                RefreshResState();
            }
        }
        /// <summary> 刷新木材的数量 </summary>
        void RefreshWood(object _objs)
        {
            // Same filter for wood, completing the five resources registered in _onShowWnd.
            if (buyType == EnumItemType.Wood || buyType == EnumItemType.Wood_S)
            {
                RefreshResState();
            }
        }

        /// <summary>
        /// 刷新非完成状态的界面
        /// </summary>
        void RefreshResState()
        {
            // Repeats the two branches of SetResourcesItemInfo using the stored buyType and
            // buyNum. A cost row can therefore switch between enough and not enough on a currency
            // message without rebuilding the list.
            long haveCount = Singleton<CurrencyMgr>.instance.GetItemAllValue(buyType);
            if (haveCount >= buyNum)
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
                //存储数量不足
                ALUGUICommon.setLabelTxt(wnd.conditionItem.upgradeDes, buyNum);
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.notEnoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.enoughIcon);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.speedBtn);
                ALUGUICommon.setGameObjDisable(wnd.conditionItem.JumpBtn);
                // Binding again here keeps the buy button wired when the row drops below its cost
                // after first being built as enough.
                ALUGUICommon.setGameObjEnable(wnd.conditionItem.buyBtn);
                //按钮绑定
                ALUGUICommon.combineBtnClick(wnd.conditionItem.buyBtn, OnClickBuyBtn);
            }
        }
        #endregion
    }
}
