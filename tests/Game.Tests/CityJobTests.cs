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

        /// <summary> the upgrade window opened from the building's menu, and its upgrade button pressed </summary>
        private void _pressUpgrade(BaseBuildingModel _b)
        {
            GameStart.press(_menu(_b).updateBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingUpLevel.instance.isShow);
            GameStart.press(GUIWndBuildingUpLevel.instance.wnd.upgradeReadyFunction.upgradeBtn);
        }

        /// <summary> the game logged a message _mes from the server about _uid </summary>
        private bool _received(string _mes, long _uid)
        {
            lock (_m_start.log)
                return _m_start.log.Exists(l => l.Contains("S -> C: " + _mes + " ") && l.Contains(_uid.ToString()));
        }

        [Fact]
        public void InfoShowsTheBuildingsLevel()
        {
            BaseBuildingModel castle = _building(StandInStartingCity.CASTLE_REF_ID);
            GameStart.press(_menu(castle).infoBtn.gameObject);
            _m_start.tickUntil(() => GuiWndBuildingInfo.instance.isShow);
            Assert.Equal(castle.Level + "/2", GuiWndBuildingInfo.instance.wnd.levelProgress.text);
            GameStart.press(GuiWndBuildingInfo.instance.wnd.closeBtn);
        }

        // The upgrade starts (3/2 type 2, its timer 100/28); its end (100/1) is dealt up to the level-up's effect,
        // which needs the building's view (README).
        [Fact]
        public void UpgradeStartsItsTimer()
        {
            BaseBuildingModel castle = _building(StandInStartingCity.CASTLE_REF_ID);
            _pressUpgrade(castle);
            _m_start.tickUntil(() => castle.IsUpgrade);
            Assert.Contains(castle, CityBuildModel.instance.upgradeQueue);
            Assert.Equal(StandInCity.UPGRADE_SECONDS, castle.UpgradeTotalTime);
            _m_start.tickUntil(() => _received("GC2GS_100_001_BldgUpSucNotice", castle.BuildingUid));
        }

        // Speed-up of a running upgrade from the menu's speed button: the gold speed-up costs nothing for so short a
        // time, its answer (3/4, no time left) closes the window, and the end (100/1) follows.
        [Fact]
        public void SpeedUpEndsTheUpgrade()
        {
            BaseBuildingModel sawmill = _building(StandInCity.SAWMILL_REF_ID);
            _pressUpgrade(sawmill);
            _m_start.tickUntil(() => sawmill.IsUpgrade);
            GameStart.press(_menu(sawmill).speedBtn.gameObject);
            GuiMonoSpeedUpItem gold = null;
            _m_start.tickUntil(() => GuiWndSpeedUp.instance.isShow && (gold = System.Array.Find(
                GuiWndSpeedUp.instance.wnd.listGird.GetComponentsInChildren<GuiMonoSpeedUpItem>(true), i => i.diamondSpeedBtn.activeSelf && !i.freeBtn.activeSelf)) != null);
            GameStart.press(gold.diamondSpeedBtn);
            _m_start.tickUntil(() => !GuiWndSpeedUp.instance.isShow);
            Assert.Contains(_m_start.sent("GC2GS_003_004_SpeedUpBldg"), l => l.Contains(sawmill.BuildingUid.ToString()));
            _m_start.tickUntil(() => _received("GC2GS_100_001_BldgUpSucNotice", sawmill.BuildingUid));
        }

        [Fact]
        public void AnUpgradeShortOfResourcesIsRefused()
        {
            BaseBuildingModel warehouse = _building(StandInCity.WAREHOUSE_REF_ID);
            _pressUpgrade(warehouse);
            _m_start.ticks(10);
            Assert.DoesNotContain(_m_start.sent("GC2GS_003_002_UpgradeBldg"), l => l.Contains(warehouse.BuildingUid.ToString()));
            Assert.False(warehouse.IsUpgrade);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("ConditionLack"), GUIWndTipMessage.instance.wnd.txtContent.text);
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

        [Fact]
        public void RemoveTakesTheTreeAway()
        {
            BaseBuildingModel tree = _building(StandInCity.TREE_REF_ID);
            GameStart.press(_menu(tree).removeBtn);
            _m_start.tickUntil(() => CityBuildModel.instance.GetBuildingInfoByUId(tree.BuildingUid) == null);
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
