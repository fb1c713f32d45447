using SLGGame;
using SLGGame.RefData;
using StandInServers;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The main city's building jobs on the shared start. The buildings' models do not stand (MainCityRoot is a
    /// scene object), so each job begins at the building's menu, opened for the building as
    /// CityBuildMgr.OnClickBuilding opens it (ShowBuildingGui: openWnd with the building's model and its view, none here).
    /// </summary>
    [Collection("GameStart")]
    public class CityJobTests
    {
        private readonly GameStart _m_start;

        public CityJobTests(GameStart _start) { _m_start = _start; }

        private static BaseBuildingModel _building(int _refId)
        {
            return CityBuildModel.instance.GetSameTypeBuilding(_refId)[0];
        }

        /// <summary> the building's menu, as a tap on its model opens it </summary>
        private static CityBuildGuiMonoBuildingFuncMenu _menu(BaseBuildingModel _b)
        {
            CityBuildGuiWndBuildingFuncMenu.instance.openWnd(_b, null);
            return CityBuildGuiWndBuildingFuncMenu.instance.wnd;
        }

        /// <summary> the upgrade window opened from the building's menu (its condition list, shown: the free queue row, then the
        /// upgrade's cost), its upgrade button pressed (the window closes itself once the upgrade starts) </summary>
        private void _pressUpgrade(BaseBuildingModel _b)
        {
            GameStart.press(_menu(_b).updateBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingUpLevel.instance.isShow);
            GuiMonoBuildingUpgradeItem[] rows = GUIWndBuildingUpLevel.instance.wnd.upgradeGird.itemContainer.GetComponentsInChildren<GuiMonoBuildingUpgradeItem>();
            Assert.Equal(2, rows.Length);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("FreeQueue"), rows[0].conditionItem.upgradeDes.text);
            GameStart.press(GUIWndBuildingUpLevel.instance.wnd.upgradeReadyFunction.upgradeBtn);
        }

        /// <summary> the game logged a message _mes from the server about _uid </summary>
        private bool _received(string _mes, long _uid)
        {
            return _m_start.received(_mes).Exists(l => l.Contains(_uid.ToString()));
        }

        [Fact]
        public void InfoShowsTheBuildingsLevel()
        {
            BaseBuildingModel castle = _building(StandInStartingCity.CASTLE_REF_ID);
            CityBuildGuiMonoBuildingFuncMenu menu = _menu(castle);
            // the castle's menu shows its own kind's action only, not a resource building's collect or the two-button layout's info
            Assert.False(menu.resourceCollectBtn.gameObject.activeInHierarchy || menu.btnInfo.gameObject.activeInHierarchy);
            GameStart.press(menu.infoBtn.gameObject);
            _m_start.tickUntil(() => GuiWndBuildingInfo.instance.isShow);
            Assert.Equal(castle.Level + "/2", GuiWndBuildingInfo.instance.wnd.levelProgress.text);
            GameStart.press(GuiWndBuildingInfo.instance.wnd.closeBtn);
        }

        // The upgrade now asks its confirm with its price (cancelled); the upgrade starts (3/2 type 2, its timer 100/28); its end (100/1) gives
        // the castle's model its level and takes it out of the queue (no level-up effect: no building's view stands). The lord's city on the map (5/1,
        // asked by the main window's radar) stands at the castle's new level. The end gives the lord the castle's exp (100/12):
        // a level up, its window shown, and the rest in the profile's bar, after a new login too (which shows no level-up window: 1/2's
        // last online level is the level 100/12 gave).
        [Fact]
        public void UpgradeStartsItsTimer()
        {
            BaseBuildingModel castle = _building(StandInStartingCity.CASTLE_REF_ID);
            int level = castle.Level, lord = CharacterMgr.instance.PlayerLevel;
            GameStart.press(_menu(castle).updateBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingUpLevel.instance.isShow);
            // a castle not upgrading: the running upgrade's free finish is not shown
            Assert.False(GUIWndBuildingUpLevel.instance.wnd.upgradeFunction.freeBtn.activeInHierarchy);
            GameStart.press(GUIWndBuildingUpLevel.instance.wnd.upgradeReadyFunction.upgradeNowBtn);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            Assert.Contains(GUIWndBuildingUpLevel.instance.wnd.upgradeReadyFunction.goldTxt.text, GUIWndGeneralConfirm.instance.wnd.txtContent.text);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnCancel);
            GameStart.press(GUIWndBuildingUpLevel.instance.wnd.closeBtn);
            _pressUpgrade(castle);
            _m_start.tickUntil(() => castle.IsUpgrade && !GUIWndBuildingUpLevel.instance.isShow);
            Assert.Contains(castle, CityBuildModel.instance.upgradeQueue);
            Assert.Equal(StandInCity.UPGRADE_SECONDS, castle.UpgradeTotalTime);
            _m_start.tickUntil(() => _received("GC2GS_100_001_BldgUpSucNotice", castle.BuildingUid));
            _m_start.tickUntil(() => GUIWndPlayerLevelUp.instance.isShow);
            Assert.Equal(lord + 1, CharacterMgr.instance.PlayerLevel);
            Assert.Equal(level + 1, castle.Level);
            Assert.DoesNotContain(castle, CityBuildModel.instance.upgradeQueue);
            GameStart.press(GUIWndPlayerLevelUp.instance.wnd.BtnClosed);
            int loaded = _m_start.received("GC2GS_005_001_LoadWorldCityRes").Count;
            GameStart.press(GUIWndMain.instance.wnd.btnRadar);
            _m_start.tickUntil(() => GUIWndRadar.instance.isShow && _m_start.received("GC2GS_005_001_LoadWorldCityRes").Count > loaded);
            GUIWndRadar.instance.hideWnd();
            Assert.Equal(level + 1, WorldMapResource.instance.UserDic[CharacterMgr.instance.Pos].getCastleLevel());
            _m_start.logInAgain();
            Assert.False(GUIWndPlayerLevelUp.instance.isShow);
            GameStart.press(GUIWndMain.instance.wnd.headBtn);
            _m_start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
            Assert.Equal(StandInCity.CASTLE_UPGRADE_EXP - StandInCity.lordLevelExp(lord) + "/" + StandInCity.lordLevelExp(lord + 1),
                GUIWndPlayerInfoDetail.instance.wnd.playerInfoItem.expTxt.text);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
        }

        /// <summary> the speed-up window's item that _shown shows, once the window shows it </summary>
        private GuiMonoSpeedUpItem _speedUpItem(System.Predicate<GuiMonoSpeedUpItem> _shown)
        {
            GuiMonoSpeedUpItem item = null;
            _m_start.tickUntil(() => GuiWndSpeedUp.instance.isShow && (item = System.Array.Find(
                GuiWndSpeedUp.instance.wnd.listGird.GetComponentsInChildren<GuiMonoSpeedUpItem>(true), _shown)) != null);
            return item;
        }

        // Speed-up of a running upgrade (the sawmill's, an hour) from the menu's speed button: a speed-up item (the
        // item's use window, 3/4 type 2) takes off its time, leaves the bag, and the upgrade runs on with the time left (100/28); the gold
        // speed-up, after a new login, shows its diamonds, its answer (3/4, no time left) closes the window, and the end (100/1) follows.
        [Fact]
        public void SpeedUpEndsTheUpgrade()
        {
            BaseBuildingModel sawmill = _building(StandInCity.SAWMILL_REF_ID);
            _pressUpgrade(sawmill);
            _m_start.tickUntil(() => sawmill.IsUpgrade && !GUIWndBuildingUpLevel.instance.isShow);
            GameStart.press(_menu(sawmill).speedBtn.gameObject);
            GameStart.press(_speedUpItem(i => i.continuityBtn.activeSelf && !i.diamondSpeedBtn.activeSelf).continuityBtn);
            _m_start.tickUntil(() => GuiWndSpeedUpItemUse.instance.isShow);
            Assert.True(GuiWndSpeedUpItemUse.instance.wnd.item.gameObject.activeInHierarchy);
            // one of the items held (the window offers them all), which leaves the bag
            while (GuiWndSpeedUpItemUse.instance.wnd.currentNum.text != "1")
                GameStart.press(GuiWndSpeedUpItemUse.instance.wnd.minusBtn);
            int held = ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID);
            float left = sawmill.UpgradeTime - SpeedUpTable.SpeedUpsByKey(StandInMail.SPEED_UP_ITEM_ID).Time;
            GameStart.press(GuiWndSpeedUpItemUse.instance.wnd.speedBtn);
            // the game's clock goes by frames, some seconds behind the stand-in's
            _m_start.tickUntil(() => sawmill.UpgradeTime <= left);
            Assert.True(sawmill.IsUpgrade);
            Assert.InRange(sawmill.UpgradeTime, left - 30, left);
            Assert.Equal(held - 1, ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID));
            // a new login shows the upgrade running on (its timer after 1/2), and its end comes to that login
            _m_start.logInAgain();
            sawmill = _building(StandInCity.SAWMILL_REF_ID);
            Assert.True(sawmill.IsUpgrade);
            GameStart.press(_menu(sawmill).speedBtn.gameObject);
            // the gold row's price: the time left, a diamond a minute (TimePriceExchange), within the account's diamonds
            GuiMonoSpeedUpItem gold = _speedUpItem(i => i.diamondSpeedBtn.activeSelf && !i.freeBtn.activeSelf);
            Assert.InRange(int.Parse(gold.goldCost.text), 1, CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond));
            GameStart.press(gold.diamondSpeedBtn);
            _m_start.tickUntil(() => !GuiWndSpeedUp.instance.isShow);
            Assert.Contains(_m_start.sent("GC2GS_003_004_SpeedUpBldg"), l => l.Contains(sawmill.BuildingUid.ToString()));
            _m_start.tickUntil(() => _received("GC2GS_100_001_BldgUpSucNotice", sawmill.BuildingUid));
            // a new login gives back the account's city
            _m_start.logInAgain();
        }

        // Cancel of a running upgrade in the building list (the main window's building button), its confirm, 3/5: the
        // upgrade's timer at 0 ends it in the model. Chosen after a building ready to upgrade, it shows none of that one's conditions or buttons.
        [Fact]
        public void CancelStopsTheUpgrade()
        {
            BaseBuildingModel mine = _building(StandInCity.GOLD_MINE_REF_ID);
            _pressUpgrade(mine);
            _m_start.tickUntil(() => mine.IsUpgrade && !GUIWndBuildingUpLevel.instance.isShow);
            GameStart.press(GUIWndMain.instance.wnd.btnBuidling);
            // a ready building's conditions and upgrade button, then none of them for the upgrading mine, its cancel button instead
            GuiMonoBuildingList list = GuiWndBuildingList.instance.wnd;
            Assert.NotEmpty(chooseInTheList(_m_start, CityBuildModel.instance.canUpgradeList.Find(b => !b.IsUpgrade && b.Level < b.RefData.MaxLevel
                && CityBuildModel.instance.GetSameTypeBuilding(b.RefData.Id).Count == 1)));
            Assert.True(list.upgradeReadyFunction.upgradeBtn.activeInHierarchy && !list.upgradeFunction.cancleBtn.activeInHierarchy);
            Assert.Empty(chooseInTheList(_m_start, mine));
            Assert.True(list.upgradeFunction.cancleBtn.activeInHierarchy && !list.upgradeReadyFunction.upgradeBtn.activeInHierarchy);
            cancelInTheList(_m_start);
            _m_start.tickUntil(() => !CityBuildModel.instance.upgradeQueue.Contains(mine));
            Assert.Equal(1, mine.Level);
            Assert.False(mine.IsUpgrade);
            GameStart.press(GuiWndBuildingList.instance.wnd.closeBtn);
        }

        // the building list's row of _b (the list opened from the main window's building button), pressed, and the
        // condition rows shown then
        internal static GuiMonoBuildingUpgradeItem[] chooseInTheList(GameStart _start, BaseBuildingModel _b)
        {
            GuiMonoBuildingListItem item = null;
            _start.tickUntil(() => GuiWndBuildingList.instance.isShow && (item = System.Array.Find(GuiWndBuildingList.instance.wnd.GetComponentsInChildren<GuiMonoBuildingListItem>(true),
                i => i.buildingName.text == SLGLanguageSqlite.instance.GetLanguage(_b.RefData.BuildingName))) != null);
            GameStart.press(item.itemBtn);
            return System.Array.FindAll(GuiWndBuildingList.instance.wnd.upgradeGird.GetComponentsInChildren<GuiMonoBuildingUpgradeItem>(true), r => r.gameObject.activeInHierarchy);
        }

        // the chosen building's running upgrade cancelled in the building list (its cancel) and confirmed; the list stays open
        internal static void cancelInTheList(GameStart _start)
        {
            GameStart.press(GuiWndBuildingList.instance.wnd.upgradeFunction.cancleBtn);
            _start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
        }

        [Fact]
        public void AnUpgradeShortOfResourcesIsRefused()
        {
            BaseBuildingModel warehouse = _building(StandInCity.WAREHOUSE_REF_ID);
            _pressUpgrade(warehouse);
            // its upgrade now prices the stone missing (ResourcePriceExchange) above the account's diamonds: refused for lack of
            // them (its confirm offers the recharge, cancelled)
            GUIMonoBuildingUpLevel wnd = GUIWndBuildingUpLevel.instance.wnd;
            Assert.True(int.Parse(wnd.upgradeReadyFunction.goldTxt.text) > CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond));
            GameStart.press(wnd.upgradeReadyFunction.upgradeNowBtn);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond"), GUIWndGeneralConfirm.instance.wnd.txtContent.text);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnCancel);
            _m_start.ticks(10);
            Assert.DoesNotContain(_m_start.sent("GC2GS_003_002_UpgradeBldg"), l => l.Contains(warehouse.BuildingUid.ToString()));
            Assert.False(warehouse.IsUpgrade);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"), GUIWndTipMessage.instance.wnd.txtContent.text);
            GameStart.press(GUIWndBuildingUpLevel.instance.wnd.closeBtn);
            // opened again, the window shows its conditions again (it hides their list on closing)
            _pressUpgrade(warehouse);
            GameStart.press(GUIWndBuildingUpLevel.instance.wnd.closeBtn);
        }

        [Fact]
        public void CollectTakesTheMinesGold()
        {
            ResourcesBuildingModel mine = (ResourcesBuildingModel)_building(StandInCity.GOLD_MINE_REF_ID);
            int gold = CurrencyMgr.instance.GetItemValue(EnumItemType.Gold);
            GameStart.press(_menu(mine).resourceCollectBtn.gameObject);
            _m_start.tickUntil(() => CurrencyMgr.instance.GetItemValue(EnumItemType.Gold) == gold + StandInCity.RESERVES);
            Assert.Equal(StandInCity.RESERVES, mine.chargeNum);

            // the emptied mine's second collect gives nothing more
            int answers = _m_start.received("GC2GS_003_011_GainRsRes").Count;
            GameStart.press(_menu(mine).resourceCollectBtn.gameObject);
            _m_start.tickUntil(() => _m_start.received("GC2GS_003_011_GainRsRes").Count > answers);
            Assert.Equal(0, mine.chargeNum);
            Assert.Equal(gold + StandInCity.RESERVES, CurrencyMgr.instance.GetItemValue(EnumItemType.Gold));
        }

        [Fact]
        public void CollectIntoAFullStorageIsRefused()
        {
            BaseBuildingModel sawmill = _building(StandInCity.SAWMILL_REF_ID);
            int sent = _m_start.sent("GC2GS_003_011_GainRs").Count;
            GameStart.press(_menu(sawmill).resourceCollectBtn.gameObject);
            _m_start.ticks(10);
            Assert.Equal(sent, _m_start.sent("GC2GS_003_011_GainRs").Count);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("ResourceFull"), GUIWndTipMessage.instance.wnd.txtContent.text);
        }

        // a tip shown while another still shows (the team window's power change waits on it): its done action runs when its
        // own two seconds end, not when the first tip's do
        [Fact]
        public void ATipShownOverAnotherEndsInItsOwnTime()
        {
            GUIWndTipMessage tip = GUIWndTipMessage.instance;
            GameStart.press(_menu(_building(StandInCity.SAWMILL_REF_ID)).resourceCollectBtn.gameObject);
            float first = UnityEngine.Time.time;
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("ResourceFull"), tip.wnd.txtContent.text);
            _m_start.tickUntil(() => UnityEngine.Time.time >= first + 1);
            bool done = false;
            tip.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"), () => done = true);
            _m_start.tickUntil(() => UnityEngine.Time.time >= first + 2.5f);
            Assert.False(done);
            Assert.Equal(1, tip.EnterNum);
            _m_start.tickUntil(() => done);
            Assert.Equal(0, tip.EnterNum);
        }

        [Fact]
        public void RemoveTakesTheTreeAway()
        {
            BaseBuildingModel tree = _building(StandInCity.TREE_REF_ID);
            GameStart.press(_menu(tree).removeBtn);
            _m_start.tickUntil(() => CityBuildModel.instance.GetBuildingInfoByUId(tree.BuildingUid) == null);
        }

        // Move and build need the city's ground and the building's model (scene): they run from the request that
        // CityBuildMgr.ConfirmBuilding sends.
        [Fact]
        public void MovePlacesTheBuilding()
        {
            BaseBuildingModel warehouse = _building(StandInCity.WAREHOUSE_REF_ID);
            DLMapPos to = new DLMapPos(0, 5);
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_003_MoveBuilding(warehouse.BuildingUid, to, warehouse.MapId));
            _m_start.tickUntil(() => warehouse.Position.Equals(to));
        }

        // The new farm, listed by the next login (1/2), collected by a tap on its bubble (BuildingBubble.OnClick: 3/11 type 2,
        // whatever the storage holds; the bubble hangs on the building's view, which does not stand, so the bubble is made for
        // the farm): answered, the farm holding its feature data as the account's own buildings do
        [Fact]
        public void BuildIsAnsweredWithANewBuilding()
        {
            int answers = _m_start.received("GC2GS_003_001_AddNewBldgRes").Count;
            System.Collections.Generic.List<long> had = CityBuildModel.instance.GetSameTypeBuilding(StandInCity.FARM_REF_ID).ConvertAll(b => b.BuildingUid);
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_001_CreateBuilding(StandInCity.FARM_REF_ID, new DLMapPos(0, 3), StandInStartingCity.CITY_AREA_ID));
            _m_start.tickUntil(() => _m_start.received("GC2GS_003_001_AddNewBldgRes").Count > answers);
            _m_start.logInAgain();
            BaseBuildingModel farm = CityBuildModel.instance.GetSameTypeBuilding(StandInCity.FARM_REF_ID).Find(b => !had.Contains(b.BuildingUid));
            int collects = _m_start.received("GC2GS_003_011_GainRsRes").Count;
            new BuildingBubble(farm, null).OnClick();
            _m_start.tickUntil(() => _m_start.received("GC2GS_003_011_GainRsRes").Count > collects);
        }

        [Fact]
        public void WarehouseShowsWhatIsUnprotected()
        {
            BaseBuildingModel warehouse = _building(StandInCity.WAREHOUSE_REF_ID);
            GameStart.press(_menu(warehouse).storgeBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingWarehouse.instance.isShow);
            // level 1 protects 100 of each resource
            Assert.Equal((CurrencyMgr.instance.GetItemValue(EnumItemType.Wood) - 100).ToString(), GUIWndBuildingWarehouse.instance.wnd.wood.unprotectednessResTxt.text);
            GameStart.press(GUIWndBuildingWarehouse.instance.wnd.closeBtn);
        }
    }
}
