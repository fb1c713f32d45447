using System;
using System.Linq;
using SLGGame;
using SLG.Guild;
using SLGGame.RefData;
using StandInServers;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The world map's jobs. The map's ground (MapRoot, DetailMapRoot, bottomSprite) and the city's
    /// root are scene objects that are not shipped, so the view change stops on them once the map's
    /// data is asked, and a tile's menu is opened as WorldMapMgr.OnClick opens it for a tap on the
    /// ground (GUIWndMain.SetWorldMapMenuType with the tile's type), which stops on the ground's
    /// highlight (WorldMapMgr.GridCanPlace) once the menu is shown.
    /// </summary>
    [Collection("Last: GameStart, the world map")]
    public class WorldMapJobTests
    {
        private static readonly Vector2 _g_resource = new Vector2(StandInWorldMap.RESOURCE_X, StandInWorldMap.RESOURCE_Y);
        private static readonly Vector2 _g_monster = new Vector2(StandInWorldMap.MONSTER_X, StandInWorldMap.MONSTER_Y);
        private static readonly Vector2 _g_otherCity = new Vector2(StandInWorldMap.OTHER_X, StandInWorldMap.OTHER_Y);
        private readonly GameStart _m_start;

        public WorldMapJobTests(GameStart _start) { _m_start = _start; }

        // main btnMap: the view changes to the world map (stopping on the scene's absent roots,
        // WCGGUISceneMain.cs:173) and the map around the city comes in 5/1, the lord's city with his portrait (the second, chosen before (_enterMap)
        // in the lord window: 13/5; the map asked again by main btnRadar, whose tabs and sort orders are each one group, its monsters' tab listing
        // the map's monster, not with its level's filter off); the own city's btnHome goes back.
        [Fact]
        public void EnterTheMapAndGoBack()
        {
            int loaded = _m_start.received("GC2GS_005_001_LoadWorldCityRes").Count;
            _enterMap();
            // the map's data asked again since (main btnRadar's 5/1)
            GameStart.press(GUIWndMain.instance.wnd.btnRadar);
            _m_start.tickUntil(() => GUIWndRadar.instance.isShow && _m_start.received("GC2GS_005_001_LoadWorldCityRes").Count > loaded);
            // the players' tab hides the monsters' filters; the monsters' tab, tapped back, shows them (the tabs are one group)
            GUIMonoRadar radar = GUIWndRadar.instance.wnd;
            foreach (UnityEngine.UI.Toggle tab in new[] { radar.tgPlayer, radar.tgMonster })
            {
                tab.isOn = true;
                Assert.Equal(tab == radar.tgMonster, radar.MonsterSetting.activeSelf);
            }
            // its settings' sort: the inverted order tapped, then the native one back: the native order lit alone and kept (one group)
            GameStart.press(radar.btnSortSetting);
            // the monsters' tab lists the map's monster (its filters, all on), and its settings show the monsters' filters alone
            _m_start.tickUntil(() => radar.radarContainer.GetComponentsInChildren<GUIMonoRadarGridItem>().Any());
            // its row shows the monster's teams left, all of them
            Assert.Equal("100%", radar.radarContainer.GetComponentsInChildren<GUIMonoRadarGridItem>().Single().txtHp.text);
            Assert.Equal((true, false), (radar.tgShowAllMonster.gameObject.activeInHierarchy, radar.tgShowAllResource.gameObject.activeInHierarchy));
            radar.tgSortInverted.isOn = true;
            radar.tgSortNative.isOn = true;
            Assert.Equal((true, false, (int)RadarSortType.Native), (radar.tgSortNative.isOn, radar.tgSortInverted.isOn, LocalSave.GetInt("SlgRadarMonsterSortType")));
            // the monster's level (1) turned off: the list, closed, no longer holds it; the level on again
            radar.tgShowOtherMonster[2].isOn = false;
            GameStart.press(radar.btnSettingClose);
            _m_start.ticks(5);
            Assert.Empty(radar.radarContainer.GetComponentsInChildren<GUIMonoRadarGridItem>());
            GameStart.press(radar.btnSortSetting);
            radar.tgShowOtherMonster[2].isOn = true;
            GameStart.press(radar.btnSettingClose);
            GUIWndRadar.instance.hideWnd();
            Assert.Equal(SLGUIViewType.WORLDMAP, WCGGUISceneMain.instance.viewType);
            Assert.True(WorldMapResource.instance.UserDic.ContainsKey(_g_otherCity));
            Assert.Equal(StandInMail.SECOND_ICON_ID, WorldMapResource.instance.UserDic[CharacterMgr.instance.Pos].getIcon());
            Assert.True(WorldMapResource.instance.ResourceDic.ContainsKey(_g_resource));
            Assert.True(WorldMapResource.instance.MonsterDic.ContainsKey(_g_monster));
            // the lord's city is shielded in the map's data while the shield lasts (APeaceShieldFromTheBuffWindow)
            Assert.Equal(CharacterMgr.instance.GetBuffTime((int)EnumPassiveEffectType.Protection) > 0,
                WorldMapResource.instance.UserDic[CharacterMgr.instance.Pos].getOpenShield());
            _backToCity();
            Assert.Equal(SLGUIViewType.MAINCITY, WCGGUISceneMain.instance.viewType);
            // the scene's main type follows back to the city (the main window's panels and the next map entry's roots read it)
            Assert.Equal(SLGUIViewType.MAINCITY, WCGGUISceneMain.instance.MainType);
        }

        // tile menu btnGather → expedition (the team at home: the march's estimate at the stand-in's speed) btnBattle: 5/3, the team marches (5/15) and gathers (5/12
        // stage 2); the tile menu's btnCallBack → expedition btnRetreat → confirm: 5/8, the team
        // comes home (5/12 stages 4 and 8).
        [Fact]
        public void GatherThenRecall()
        {
            _marchToTheFarmland();
            Assert.NotEmpty(_m_start.sent("GC2GS_005_003_MarchCollection"));
            _m_start.tickUntil(() => _team() == MarchingStatus.Collection);

            _openTile(_g_resource);
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnCallBack);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnRetreat);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _team() == MarchingStatus.BackCity);
            Assert.NotEmpty(_m_start.sent("GC2GS_005_008_MarchCancle"));
            _m_start.tickUntil(() => _team() == MarchingStatus.None);
            GUIWndTeamExpedition.instance.hideWnd();
            _backToCity();
        }

        // the expedition's second team tab (team 1 has no hero), then btnBattle: refused, no 5/3.
        [Fact]
        public void GatherWithATeamWithNoHeroRefused()
        {
            _enterMap();
            _openTile(_g_resource);
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnGather);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.teamListItemList[1].btnTeam);
            _m_start.ticks(3);
            int from = _m_start.log.Count, asked = _m_start.sent("GC2GS_005_003_MarchCollection").Count;
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnBattle);
            _m_start.ticks(5);
            Assert.True(_m_start.tipShown("GoFailByTeamNoHero", from));
            Assert.Equal(asked, _m_start.sent("GC2GS_005_003_MarchCollection").Count);
            GUIWndTeamExpedition.instance.hideWnd();
            _backToCity();
        }

        // main btnCollection: the bookmarks 9/1 listed; the rival's city, bookmarked from its tile menu's btnBookmark, is
        // bookmarked already: its confirm asks to overwrite it (no 9/2) and it stays listed once; edit → 9/3 renames one;
        // delete → 9/4.
        [Fact]
        public void Bookmarks()
        {
            _enterMap();
            GameStart.press(GUIWndMain.instance.wnd.btnCollection);
            _m_start.tickUntil(() => GUIWndBookmarksView.instance.isShow);
            Assert.Single(_bookmarks());
            // the enemies' tab lists none (the bookmark is a common one); the all tab, tapped back, lists it (the tabs are one group)
            GUIMonoBookmarksView view = GUIWndBookmarksView.instance.wnd;
            foreach (UnityEngine.UI.Toggle tab in new[] { view.togEnemy, view.togAll })
            {
                tab.isOn = true;
                Assert.Equal(tab == view.togAll ? 1 : 0, view.itemGrid.itemContainer.GetComponentsInChildren<GUIMonoBookmarksViewObj>().Length);
            }
            GUIWndBookmarksView.instance.hideWnd();
            _groundEntry(_g_otherCity, (int)EnumMapObjectElement.City);
            _openTile(_g_otherCity);
            int added = _m_start.sent("GC2GS_009_002_BookmarkAdd").Count;
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnBookmark);
            _m_start.tickUntil(() => GUIWndBookmarks.instance.isShow);
            GameStart.press(GUIWndBookmarks.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            Assert.Equal(added, _m_start.sent("GC2GS_009_002_BookmarkAdd").Count);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnCancel);
            GameStart.press(GUIWndMain.instance.wnd.btnCollection);
            _m_start.tickUntil(() => GUIWndBookmarksView.instance.isShow);
            Assert.Single(_bookmarks());
            GameStart.press(_bookmarkItem().btnEdit);
            _m_start.tickUntil(() => GUIWndBookmarks.instance.isShow);
            GUIWndBookmarks.instance.wnd.inputField.text = "Rival";
            GameStart.press(GUIWndBookmarks.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _bookmarks()[0].getName() == "Rival");

            GameStart.press(_bookmarkItem().btnDel);
            _m_start.tickUntil(() => _bookmarks().Count == 0);
            GUIWndBookmarksView.instance.hideWnd();
            _backToCity();
        }

        // the own city's tile menu btnGarrisionInfo: 12/1 lists the teams garrisoned there, and the
        // garrison window's btnSendBack sends one home (12/3), and the wall's window counts none; with none left, the menu says so.
        [Fact]
        public void GarrisonListAndRepatriate()
        {
            _enterMap();
            _openTile(CharacterMgr.instance.Pos);
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnGarrisionInfo);
            _m_start.tickUntil(() => GUIWndTeamGarrisonManage.instance.isShow);
            Assert.Single(WorldMapMgr.instance.MyGarrisonList);
            // its list's row names the lord garrisoned, chosen
            GUIMonoGarrisonListItem row = GUIWndTeamGarrisonManage.instance.wnd.teamListItemList[0];
            Assert.True(row.txtTeamNum.gameObject.activeInHierarchy && row.goSelected.activeInHierarchy);
            Assert.Equal(("Lord" + StandInWorldMap.OTHER_UID, StandInWorldMap.OTHER_POWER.ToString()), (row.txtTeamNum.text, row.txtPowerNum.text));
            GUIMonoTeamDetailSiegeItem siege = GUIWndTeamGarrisonManage.instance.wnd.teamDetailSiegeItem;
            Assert.True(siege.gameObject.activeInHierarchy && !siege.btnAdd.activeInHierarchy);
            // the garrison brings no engine: the slot names none
            Assert.False(siege.txtHeroName.gameObject.activeInHierarchy);
            Assert.True(GUIWndTeamGarrisonManage.instance.wnd.teamSkillItem1.gameObject.activeInHierarchy && GUIWndTeamGarrisonManage.instance.wnd.teamSkillItem2.gameObject.activeInHierarchy);
            // its team: the lord's hero in the first row, his soldiers there and in the total
            GUIMonoGarrisonHeroItem hero = GUIWndTeamGarrisonManage.instance.wnd.teamDetailItemList[0];
            Assert.True(hero.txtHeroName.gameObject.activeInHierarchy && hero.txtArmyNum.gameObject.activeInHierarchy && GUIWndTeamGarrisonManage.instance.wnd.txtArmyNum.gameObject.activeInHierarchy);
            Assert.Contains(SLGLanguageSqlite.instance.GetLanguage(ActorTable.ActorsByKey(StandInStartingCity.HERO_REF_ID).Name), hero.txtHeroName.text);
            Assert.Equal((StandInStartingCity.TEAM_SOLDIERS.ToString(), StandInStartingCity.TEAM_SOLDIERS.ToString()), (hero.txtArmyNum.text, GUIWndTeamGarrisonManage.instance.wnd.txtArmyNum.text));
            GameStart.press(GUIWndTeamGarrisonManage.instance.wnd.btnSendBack);
            _m_start.tickUntil(() => !GUIWndTeamGarrisonManage.instance.isShow);
            Assert.Contains("Uid: " + StandInWorldMap.OTHER_UID, _m_start.sent("GC2GS_012_003_TeamRepatriated").Last());
            // the wall's allies' item counts none (5/50)
            _backToCity();
            GameStart.press(HeroJobTests._menu(EnumBuildingType.CityWall).guardBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingWall.instance.isShow);
            Assert.StartsWith("0/", GUIWndBuildingWall.instance.wnd.helpDefenseItem.progressTxt.text);
            GameStart.press(GUIWndBuildingWall.instance.wnd.closeBtn);
            _enterMap();

            _openTile(CharacterMgr.instance.Pos);
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnGarrisionInfo);
            _m_start.tickUntil(() => GUIWndTipMessage.instance.wnd.txtContent.text == SLGLanguageSqlite.instance.GetLanguage("NotAllianceGarrison"));
            Assert.Empty(WorldMapMgr.instance.MyGarrisonList);
            Assert.False(GUIWndTeamGarrisonManage.instance.isShow);
            _backToCity();
        }

        // another lord's tile menu btnInvestigation: 31/5 (the target can be scouted) → GUIWndMagicInfo
        // btnSure → 31/2, whose answer says the scouts are out (31/6). The scouting's row in the main window's queue: its
        // speedBtn (the speed-up item held) → confirm → 31/4: it ends sooner, sped up once, and the scouts come back (31/6 done),
        // their report among the mails (100/17).
        [Fact]
        public void ScoutAnotherLordsCity()
        {
            _enterMap();
            _groundEntry(_g_otherCity, (int)EnumMapObjectElement.City);
            _openTile(_g_otherCity);
            int from = _m_start.log.Count;
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnInvestigation);
            _m_start.tickUntil(() => GUIWndMagicInfo.instance.isShow);
            GameStart.press(GUIWndMagicInfo.instance.wnd.btnSure);
            _m_start.tickUntil(() => GUIWndTipMessage.instance.wnd.txtContent.text == SLGLanguageSqlite.instance.getLanguage("Scout_Success_SubTitle"));
            Assert.Contains("X: " + StandInWorldMap.OTHER_X, _m_start.sent("GC2GS_031_002_DoSpy").Last());

            _m_start.tickUntil(() => InsightEyeMgr.instance.SpyInfoList.Count == 1);
            SpyOnInfo spy = InsightEyeMgr.instance.SpyInfoList.Values.First();
            GuiMonoQueueItem row = GUIWndMain.instance.wnd.queueItemList[0];
            _m_start.tickUntil(() => row.id == spy.id);
            // sped up with part of its time gone: its progress goes on from there, not back to its start
            _m_start.tickUntil(() => spy.GetRemainTime() <= StandInWorldMap.SPY_SEC - 2);
            int remain = spy.GetRemainTime();
            GameStart.press(row.speedBtn);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => spy.acceleCount == 1);
            Assert.True(spy.GetRemainTime() < remain);
            Assert.InRange(spy.GetProgress(), 0.1f, 1f);
            _m_start.tickUntil(() => InsightEyeMgr.instance.SpyInfoList.Count == 0, StandInWorldMap.SPY_SEC);

            // the scouting's report (100/17) joins the reports, and opens on what the client reads of it: the lord scouted (its
            // title), his city's point, resources and garrison (the guard's hero); shared, its chat line tells of an attack (not a hunt)
            _m_start.tickUntil(() => _reports(EnumBattleReport.ScoutTerritory_Success) == 1);
            MailInfo report = MailLordItemJobTests.openReport(_m_start, EnumBattleReport.ScoutTerritory_Success);
            Assert.True(GUIWndMailBattleRecord.instance.wnd.goSpy.activeSelf);
            // without a fight's replay and statistics (their list goBtnList hidden)
            Assert.False(GUIWndMailBattleRecord.instance.wnd.btnRePlay.activeInHierarchy || GUIWndMailBattleRecord.instance.wnd.btnStatistics.activeInHierarchy);
            Assert.Equal(WorldMapResource.instance.UserDic[_g_otherCity].getName(), report.enemyPlayerBaseInfo.Name);
            Assert.Equal(_g_otherCity, report.coordinate);
            Assert.Equal(4, report.resList.Count(r => r.count > 0));
            Assert.Equal(StandInStartingCity.HERO_REF_ID, report.spyTeamServerData.Single().HeroList.Single().HeroId);
            Assert.StartsWith(SLGLanguageSqlite.instance.GetLanguage("WarReportShare1"), _shareReport(report).titleContent);
            _closeReport();
            Assert.False(_m_start.thrownSince(from));
            _backToCity();
        }

        // the monster's tile menu btnAttackMob → the expedition's btnBattle → 5/11: team 0 marches on the monster, fights it (5/16)
        // and comes home. The fight's report (100/17) joins the reports, and opens (11/8) on the monster's point, the lord as the
        // account holds him (in a guild: 10/1 as the guild window's create sends it, if he is in none), and the fight's outline: the
        // lord's team, the monster's side (the guard's hero), named as the monster its title gives
        [Fact]
        public void AttackAMonster()
        {
            if (CharacterMgr.instance.GuildId == 0)
                Singleton<GuildMgr>.instance.Send_GCWriter_010_001_GuildCreate("Tester Guild", "TST", "0:0;0:0;0:0", "GuildLanguage_0", string.Empty, 0);
            _m_start.tickUntil(() => CharacterMgr.instance.GuildId != 0);
            _enterMap();
            int from = _m_start.log.Count, reports = _reports(EnumBattleReport.MobBattle_Win);
            _attack(_g_monster, StandInWorldMap.MONSTER_REF_ID + 2000, () => GUIWndWorldMapSelect.instance.wnd.btnAttackMob,
                () => GUIWndWorldMapSelect.instance.wnd.txtMobName, () => GUIWndWorldMapSelect.instance.wnd.txtPlayerName, () => GUIWndWorldMapSelect.instance.wnd.btnEnemyAttack);
            _m_start.tickUntil(() => _team() == MarchingStatus.None, 20);
            Assert.Equal(reports + 1, _reports(EnumBattleReport.MobBattle_Win));
            MailInfo report = MailLordItemJobTests.openReport(_m_start, EnumBattleReport.MobBattle_Win);
            Assert.Equal(_g_monster, report.coordinate);
            // the lord's side: the lord as the account holds him (his portrait, VIP level and guild)
            Assert.Equal((CharacterMgr.instance.HeadId, CharacterMgr.instance.VipLevel, CharacterMgr.instance.GuildCode),
                (report.playerInfo.Icon, report.playerInfo.VipLvl, report.playerInfo.GuildCode));
            Assert.Equal(BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE).HeroList.Where(h => h.HeroID > 0).Select(h => h.HeroID),
                report.mailDataRecord.MyTeamData.HeroList.Select(h => h.HeroId));
            Assert.Equal(StandInStartingCity.HERO_REF_ID, report.mailDataRecord.EnemyTeamData.HeroList.Single().HeroId);
            Assert.True(GUIWndMailBattleRecord.instance.wnd.myBattleDetailPlayInfo.gameObject.activeInHierarchy);
            // the enemy's side: the monster its title names (its row's name and level)
            GrandMapMonster monster = GrandMapMonsterTable.GrandMapMonstersByKey(StandInWorldMap.MONSTER_REF_ID);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage(monster.NameKey) + "Lv" + monster.Level,
                GUIWndMailBattleRecord.instance.wnd.enemyBattleDetailPlayInfo.txtPlayName.text);
            _closeReport();
            Assert.False(_m_start.thrownSince(from));
            _backToCity();
        }

        // a march sped up: the march's information window, opened as a tap on the lord's own march opens it
        // (WorldMapMgr.StarShowMarching), btnSpeedUp → GUIWndItemUse, the speed-up item's use → 5/9 → 5/13:
        // the march goes on at twice its speed and arrives sooner; the team gathers and comes home with the
        // grain (100/5, the account's resources, grain after gold), and the farmland holds less on the next 5/1
        // (main btnRadar's search, whose window then shows).
        [Fact]
        public void SpeedUpAMarch()
        {
            int grain = CurrencyMgr.instance.GetItemValue(EnumItemType.Grain);
            _marchToTheFarmland();
            float store = _farmland().Store;
            MarchInfo march = _openMarchInformation();
            float speed = march.stageSpeed;
            int needTime = march.GetNeetTime();
            GameStart.press(GUIWndMarchInformation.instance.wnd.btnSpeedUp);
            _m_start.tickUntil(() => GUIWndItemUse.instance.isShow);
            GUIMonoItemUseItem item = GUIWndItemUse.instance.wnd.ItemUseContainerMono.itemContainer.GetComponentsInChildren<GUIMonoItemUseItem>().First();
            // the item's row, not the list's row template (an empty row with its use and buy)
            Assert.True(item.monoItem.gameObject.activeInHierarchy && !GUIWndItemUse.instance.wnd.ItemUseContainerMono.itemTemplate.gameObject.activeInHierarchy);
            GameStart.press(item.btnUse);
            _m_start.tickUntil(() => march.acceleCount == 1);
            Assert.Equal(speed * 2, march.stageSpeed);
            Assert.True(march.GetNeetTime() < needTime);
            Assert.Contains("TeamId: " + StandInStartingCity.TEAM_TYPE, _m_start.sent("GC2GS_005_009_MarchAccelerate").Last());
            _m_start.tickUntil(() => _team() == MarchingStatus.None, 20);
            Assert.True(CurrencyMgr.instance.GetItemValue(EnumItemType.Grain) > grain);
            GameStart.press(GUIWndMain.instance.wnd.btnRadar);
            _m_start.tickUntil(() => _farmland().Store < store);
            Assert.True(GUIWndRadar.instance.isShow);
            _backToCity();
        }

        // a gathering march whose arrival falls while the game's connection is down (dropped, as a network drops it, and no frame
        // ticked over the leg's end; the game then reconnects, a new login): the game server meets no open connection, the new
        // login's 1/2 lists the team as out (its march's stage: gathering, or on its way home), and the
        // team gathers all the same and comes home with the grain (100/5)
        [Fact]
        public void AMarchArrivesWhileTheConnectionIsDown()
        {
            int grain = CurrencyMgr.instance.GetItemValue(EnumItemType.Grain);
            _marchToTheFarmland();
            MarchInfo march = WorldMapResource.instance.GetMarchInfo(CharacterMgr.instance.PlayerId, StandInStartingCity.TEAM_TYPE);
            int logins = _m_start.received("GC2GS_001_002_GetMyUserInfoRes").Count;
            WCGGSClientListener.instance.getConnectClient().Close();
            System.Threading.Thread.Sleep((march.GetNeetTime() + 1) * 1000);
            _m_start.tickUntil(() => _m_start.received("GC2GS_001_002_GetMyUserInfoRes").Count > logins, 25);
            Assert.Contains(_team(), new[] { MarchingStatus.Collection, MarchingStatus.BackCity });
            _m_start.tickUntil(() => CurrencyMgr.instance.GetItemValue(EnumItemType.Grain) > grain, 25);
            _backToCity();
        }

        // the march's information window's btnRecall (a recall token in the bag) → confirm → 5/8 on the way out:
        // the team comes home from the point it had reached, short of the farmland.
        [Fact]
        public void RecallOnTheWayOut()
        {
            _marchToTheFarmland();
            MarchInfo march = _openMarchInformation();
            GameStart.press(GUIWndMarchInformation.instance.wnd.btnRecall);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _team() == MarchingStatus.None);
            Assert.NotEmpty(_m_start.sent("GC2GS_005_008_MarchCancle"));
            Assert.InRange(march.stageStartX, StandInStartingCity.CITY_POS_X, StandInWorldMap.RESOURCE_X - 1);
            _backToCity();
        }

        // main btnMiniMap: 5/39 and 5/56, then the mini map on the map's centre (the city); a point of another
        // area chosen as a tap on the mini map chooses it (MiniWorldMapMgr.RefreshClickPos) shows its coordinates;
        // btnClose leaves it. Its go (btnGoto) stops on the map's camera (README).
        [Fact]
        public void TheMiniMapShowsAChosenPoint()
        {
            _enterMap();
            GameStart.press(GUIWndMain.instance.wnd.btnMiniMap);
            _m_start.tickUntil(() => GUIWndMiniMap.instance.isShow);
            Assert.NotEmpty(_m_start.sent("GC2GS_005_039_GetCityInfoList"));
            Assert.True(MiniWorldMapMgr.instance.IsEnter);
            Assert.Equal(CharacterMgr.instance.Pos.x.ToString(), GUIWndMiniMap.instance.wnd.lblPosX.text);
            MiniWorldMapMgr.instance.RefreshClickPos(new Vector2(777, 333));
            Assert.Equal("777", GUIWndMiniMap.instance.wnd.lblPosX.text);
            Assert.Equal("333", GUIWndMiniMap.instance.wnd.lblPosY.text);
            GameStart.press(GUIWndMiniMap.instance.wnd.btnClose);
            Assert.False(MiniWorldMapMgr.instance.IsEnter);
            _backToCity();
        }

        // the farmland's tile menu while team 0 gathers there, with the tile's ground entry (the farmland object, as the
        // map's ground holds it): 5/36, what the team has gathered of what it carries, and the time left at its speed; its
        // btnViewMine → GUIWndResourceViewInfo, its reward row the grain; the menu, open when the team comes home full, shows the point empty.
        [Fact]
        public void AResourcePointsInfo()
        {
            _marchToTheFarmland();
            _m_start.tickUntil(() => _team() == MarchingStatus.Collection);
            _m_start.ticks(45);
            int from = _m_start.log.Count;
            _openTile(_g_resource);
            GUIMonoWorldMapSelect wnd = GUIWndWorldMapSelect.instance.wnd;
            _m_start.tickUntil(() => wnd.sldResProgress.value > 0);
            Assert.InRange(wnd.sldResProgress.value, 0f, 1f);
            Assert.NotEqual(TimeUtil.ConvertSecondsToFormatStringHMS(0), wnd.txtResTime.text);
            Assert.NotEmpty(_m_start.sent("GC2GS_005_036_GetResouceInfo"));
            // its btnViewMine: the point's view, its reward row the grain it gives
            GameStart.press(wnd.btnViewMine);
            _m_start.tickUntil(() => GUIWndResourceViewInfo.instance.isShow);
            Assert.Contains("grain", GUIWndResourceViewInfo.instance.wnd.rewardList[0].name.text, StringComparison.OrdinalIgnoreCase);
            GUIWndResourceViewInfo.instance.hideWnd();
            Assert.False(_m_start.thrownSince(from));
            // the menu, open again when the team, full, comes home: its own-gathering panel turns to the empty point's
            _openTile(_g_resource);
            Assert.True(wnd.goResPointMyMine.activeSelf);
            _m_start.tickUntil(() => _team() == MarchingStatus.BackCity, 20);
            Assert.Equal((true, false), (wnd.goResPointEmpty.activeSelf, wnd.goResPointMyMine.activeSelf));
            _m_start.tickUntil(() => _team() == MarchingStatus.None, 20);
            _backToCity();
        }

        // a world city's tile menu, with the tile's ground entry (the city's map object, its GrandMapCity key + 1000):
        // btnWorldCityView → 5/26 → GUIWndWorldGridInfo, the grid with all its NPC teams standing and its garrison places free. The gold mine's tile
        // menu, with its ground entry: btnGather → the expedition's btnBattle → 5/3, team 0 gathers there; the menu again: 5/55
        // names the mine's place and the team gathering (GET_GOLD_INFO: the mine's speed, less held, "1/" the mine's team limit;
        // btnGoldView → GUIWndResourceGoldViewInfo, the team in its first row),
        // while the farmland's 5/36 has nobody gathering; the team comes home with gold, not grain.
        // Another lord's city's menu, with its ground entry (the lord's city object): 13/10, that lord's prosperity and power
        // (5/1 at his level, as 1/6); the lord's own city's: his castle's.
        [Fact]
        public void AWorldCityAndAGoldMine()
        {
            _enterMap();
            int from = _m_start.log.Count;
            _openWorldCity();
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnWorldCityView);
            _m_start.tickUntil(() => GUIWndWorldGridInfo.instance.isShow);
            Assert.Equal(StandInWorldMap.WORLD_CITY_ARMY + "/" + StandInWorldMap.WORLD_CITY_ARMY, GUIWndWorldGridInfo.instance.wnd.txtArmyNum.text);
            // its garrison places (General), none taken
            string[] garrisons = GUIWndWorldGridInfo.instance.wnd.txtGarrisonNum.text.Split('/');
            Assert.True(GUIWndWorldGridInfo.instance.wnd.txtGarrisonNum.gameObject.activeInHierarchy);
            Assert.Equal("0", garrisons[0]);
            Assert.InRange(int.Parse(garrisons[1]), 1, int.MaxValue);
            GUIWndWorldGridInfo.instance.hideWnd();

            Vector2 mine = new Vector2(StandInWorldMap.GOLD_MINE_X, StandInWorldMap.GOLD_MINE_Y);
            int gold = CurrencyMgr.instance.GetItemValue(EnumItemType.Gold), grain = CurrencyMgr.instance.GetItemValue(EnumItemType.Grain);
            _marchToTheFarmland(mine, StandInWorldMap.GOLD_MINE_OBJECT_ID);
            _m_start.tickUntil(() => _team() == MarchingStatus.Collection, 20);
            _m_start.ticks(45);
            int dealt = 0;
            MsgCallBack count = _o => dealt++;
            SlgMsgSend.RegisterMsg(SlgMsgType.GET_GOLD_INFO, count);
            _openTile(mine);
            _m_start.tickUntil(() => dealt > 0);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_GOLD_INFO, count);
            Assert.Equal(StandInWorldMap.GATHER_SPEED, WorldMapResource.instance.goldSpeed);
            Assert.True(WorldMapResource.instance.ResourceDic[mine].Store < StandInWorldMap.RESOURCE_VALUE);
            string[] teams = GUIWndWorldMapSelect.instance.wnd.txtResGoldTeamNum.text.Split('/');
            Assert.Equal("1", teams[0]);
            Assert.InRange(1, 1, int.Parse(teams[1]));
            // its btnGoldView: the mine's view lists that team in its first row alone
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnGoldView);
            _m_start.tickUntil(() => GUIWndResourceGoldViewInfo.instance.isShow);
            Assert.Equal(new[] { true, false, false, false, false }, GUIWndResourceGoldViewInfo.instance.wnd.resPlayerInfoList.Select(r => r.gameObject.activeInHierarchy));
            Assert.Contains(CharacterMgr.instance.PlayerName, GUIWndResourceGoldViewInfo.instance.wnd.resPlayerInfoList[0].txtName.text);
            GUIWndResourceGoldViewInfo.instance.hideWnd();
            SlgMsgResInfo farmland = null;
            MsgCallBack info = _o => farmland = (SlgMsgResInfo)_o;
            SlgMsgSend.RegisterMsg(SlgMsgType.GET_RES_INFO, info);
            _groundEntry(_g_resource, StandInWorldMap.FARMLAND_OBJECT_ID);
            _openTile(_g_resource);
            _m_start.tickUntil(() => farmland != null);
            SlgMsgSend.UnregisterMsg(SlgMsgType.GET_RES_INFO, info);
            Assert.Equal(0, farmland.collectSpeed);
            Assert.Equal(0, farmland.collectOwn);
            _m_start.tickUntil(() => _team() == MarchingStatus.None, 20);
            Assert.True(CurrencyMgr.instance.GetItemValue(EnumItemType.Gold) > gold);
            Assert.Equal(grain, CurrencyMgr.instance.GetItemValue(EnumItemType.Grain));

            _groundEntry(_g_otherCity, (int)EnumMapObjectElement.City);
            _openTile(_g_otherCity);
            _m_start.tickUntil(() => GUIWndWorldMapSelect.instance.wnd.txtProsperity.text == StandInWorldMap.OTHER_PROSPERITY + "/" + StandInWorldMap.OTHER_MAX_PROSPERITY);
            Assert.Equal(StandInWorldMap.OTHER_POWER.ToString(), GUIWndWorldMapSelect.instance.wnd.txtPower.text);
            Assert.Equal(StandInLord.OTHER_LEVEL, WorldMapResource.instance.UserDic[_g_otherCity].getLevel());
            // the lord's own city: his castle's prosperity (13/1) and his power
            _groundEntry(CharacterMgr.instance.Pos, (int)EnumMapObjectElement.City);
            _openTile(CharacterMgr.instance.Pos);
            _m_start.tickUntil(() => GUIWndWorldMapSelect.instance.wnd.txtProsperity.text.EndsWith("/" + ProsperityModel.instance.MaxProsperity));
            Assert.InRange(GUIWndWorldMapSelect.instance.wnd.sldProsperity.value, 0.01f, 1f);
            Assert.False(_m_start.thrownSince(from));
            _backToCity();
        }

        // another lord's city's tile menu btnEnemyAttack → the expedition's btnBattle → 5/17: team 0 marches on his city; the main
        // window's btnHome → 5/30 → GUIWndTeamArrange, whose team 0 row names the lord attacked and his level, as 5/1 gives them;
        // the team fights there and comes home. Then a guild member's city is garrisoned, and the team recalled (below)
        [Fact]
        public void AttackAnotherLordsCity()
        {
            _enterMap();
            int from = _m_start.log.Count, reports = _reports(EnumBattleReport.PCBattle_Win);
            _attack(_g_otherCity, (int)EnumMapObjectElement.City, () => GUIWndWorldMapSelect.instance.wnd.btnEnemyAttack,
                () => GUIWndWorldMapSelect.instance.wnd.txtPlayerName, () => GUIWndWorldMapSelect.instance.wnd.txtMobName, () => GUIWndWorldMapSelect.instance.wnd.btnAttackMob);
            GameStart.press(GUIWndMain.instance.wnd.btnHome);
            _m_start.tickUntil(() => GUIWndTeamArrange.instance.isShow);
            GUIMonoArrangeTeamItem team = GUIWndTeamArrange.instance.wnd.GUIMonoArrangeTeamItemList[StandInStartingCity.TEAM_TYPE];
            Assert.Equal(WorldMapResource.instance.UserDic[_g_otherCity].getName(), team.txtTargetName.text);
            Assert.Equal("Lv." + WorldMapResource.instance.UserDic[_g_otherCity].getLevel(), team.txtLevel.text);
            GameStart.press(GUIWndTeamArrange.instance.wnd.btnClosed);
            _m_start.tickUntil(() => _team() == MarchingStatus.None, 20);
            // the fight's report (100/17) joins the reports, and opens on his city's point, the lord fought and his garrison's hero;
            // shared, its chat line tells of an attack (not a hunt)
            Assert.Equal(reports + 1, _reports(EnumBattleReport.PCBattle_Win));
            MailInfo report = MailLordItemJobTests.openReport(_m_start, EnumBattleReport.PCBattle_Win);
            Assert.Equal(_g_otherCity, report.coordinate);
            Assert.Equal(WorldMapResource.instance.UserDic[_g_otherCity].getName(), report.enemyPlayerBaseInfo.Name);
            Assert.Equal(StandInStartingCity.HERO_REF_ID, report.mailDataRecord.EnemyTeamData.HeroList.Single().HeroId);
            Assert.StartsWith(SLGLanguageSqlite.instance.GetLanguage("WarReportShare1"), _shareReport(report).titleContent);
            _closeReport();

            // a guild member's city: the lord's guild (10/1 as the guild window's create sends it, unless he presides one with a
            // member) with the first applicant of its apply tab accepted (10/12); the next 5/1 (main btnRadar's) lists the member's
            // city with the lord's guild. Its tile menu (its ground entry a lord's city) is a guild member's (13/10 as the other
            // lord's), with no call back; btnGarrisonCityGuildMember → the expedition's btnBattle → 5/18: team 0 marches there and
            // stays garrisoned, and the menu's btnCallBackCityGuildMember opens the expedition on it. That expedition offers no
            // recall (to the client a team at Garrison is the wall's: its go panel alone); the wall's recall brings it home: main
            // btnHome → 5/30 → GUIWndTeamArrange, team 0's btnWithdrawGarrison → confirm → 13/7
            GuildMgr guilds = Singleton<GuildMgr>.instance;
            if (!guilds.IsPresident() || guilds.memberList.Count < 2)
            {
                int made = _m_start.received("GC2GS_010_001_GuildCreateRes").Count;
                guilds.Send_GCWriter_010_001_GuildCreate("Tester Guild", "TST", "0:0;0:0;0:0", "GuildLanguage_0", string.Empty, 0);
                _m_start.tickUntil(() => _m_start.received("GC2GS_010_001_GuildCreateRes").Count > made && guilds.IsPresident());
                GameStart.press(GUIWndMain.instance.wnd.btnGuild);
                _m_start.tickUntil(() => GUIWndGuild.instance.isShow);
                GUIWndGuild.instance.wnd.togApply.isOn = true;
                _m_start.tickUntil(() => guilds.guildApplyMemberList.Count == StandInSocial.APPLICANTS);
                _m_start.ticks(5);
                GameStart.press(GUIWndGuild.instance.wnd.monoApplyMember.monoMemberApplyGrid.GetComponentsInChildren<GUIMonoGuildMemberItem>()[0].btnAccept);
                _m_start.tickUntil(() => guilds.memberList.Count == 2);
                GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            }
            long member = guilds.memberList.Keys.First(k => !guilds.IsMyself(k));
            GameStart.press(GUIWndMain.instance.wnd.btnRadar);
            _m_start.tickUntil(() => GUIWndRadar.instance.isShow && WorldMapResource.instance.UserDic.Values.Any(u => u.getUid() == member));
            GUIWndRadar.instance.hideWnd();
            GC2GS.GC2GS_WorldCityUserInfo city = WorldMapResource.instance.UserDic.Values.Single(u => u.getUid() == member);
            Assert.Equal(CharacterMgr.instance.GuildId, city.getGuildId());
            Vector2 memberCity = new Vector2(city.getPosX(), city.getPosY());
            _groundEntry(memberCity, (int)EnumMapObjectElement.City);
            _openTile(memberCity);
            GUIMonoWorldMapSelect menu = GUIWndWorldMapSelect.instance.wnd;
            Assert.True(menu.goPlayerCityGuildMember.activeSelf && !menu.btnCallBackCityGuildMember.activeSelf);
            _m_start.tickUntil(() => menu.txtProsperity.text == StandInWorldMap.OTHER_PROSPERITY + "/" + StandInWorldMap.OTHER_MAX_PROSPERITY);
            GameStart.press(menu.btnGarrisonCityGuildMember);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnBattle);
            _m_start.tickUntil(() => _team() == MarchingStatus.Marching);
            Assert.Contains("TargetUid: " + member, _m_start.sent("GC2GS_005_018_MarchGarrison").Last());
            _m_start.tickUntil(() => _team() == MarchingStatus.Garrison);
            _m_start.ticks(StandInWorldMap.MARCH_STAGE_MS * 3 / 33 + 15);
            Assert.Equal(MarchingStatus.Garrison, _team());
            _openTile(memberCity);
            GameStart.press(menu.btnCallBackCityGuildMember);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            GUIWndTeamExpedition.instance.hideWnd();
            GameStart.press(GUIWndMain.instance.wnd.btnHome);
            _m_start.tickUntil(() => GUIWndTeamArrange.instance.isShow);
            GameStart.press(GUIWndTeamArrange.instance.wnd.GUIMonoArrangeTeamItemList[StandInStartingCity.TEAM_TYPE].btnSelected);
            GameStart.press(GUIWndTeamArrange.instance.wnd.btnWithdrawGarrison);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _team() == MarchingStatus.BackCity);
            _m_start.tickUntil(() => _team() == MarchingStatus.None);
            GameStart.press(GUIWndTeamArrange.instance.wnd.btnClosed);
            Assert.False(_m_start.thrownSince(from));
            _backToCity();
        }

        // the world city, held by the lord's guild (10/1 as the guild window's create sends it, if he presides none; the holder
        // on the next 5/39, main btnMiniMap's, and its grids' on the next 5/1, main btnRadar's): its menu offers Garrison, not
        // Attack, and its btnWorldCityView's grid (5/26) reads the guild. Its btnWorldCityAward → 5/42 → GUIWndBestow (a placeholder Win_Bestow with
        // its tier's row); the row's btnArrange → 10/10, the lord picked, btnArrange → 5/43: he is awarded, and listed so by the
        // next 5/42. The menu's visitBtn → GuiWndVisitCity (5/44); its visitBtn → 5/30 → GuiWndVisitTeamArrange, whose visitBtn
        // → 5/46: team 0 (chosen by a tap on its item; its reward box the lowest, at its blessing of 0%) marches to the city, the arrange window left open through the march's
        // stages; the visit window again counts it (5/44, of the General's limits) and its checkBtn lists it (5/45); it
        // visits (its item naming the city and its level, counting the visit's time) and comes home. The guild window's city tab
        // (10/41) counts the visits left as the visit window does. A visit to the Royal City goes there; meanwhile the world
        // city's visit window counts no team visiting it. The world city's grid garrisoned (5/25) holds team 0 until its recall (5/8).
        [Fact]
        public void AWorldCitysAwardAndVisit()
        {
            if (!Singleton<GuildMgr>.instance.IsPresident())
                Singleton<GuildMgr>.instance.Send_GCWriter_010_001_GuildCreate("Tester Guild", "TST", "0:0;0:0;0:0", "GuildLanguage_0", string.Empty, 0);
            _m_start.tickUntil(() => Singleton<GuildMgr>.instance.IsPresident());
            _enterMap();
            // the holder read from this 5/39's answer, in the mini map shown (the city may hold him already from an earlier list)
            int cities = _m_start.received("GC2GS_005_039_GetCityInfoListRes").Count;
            GameStart.press(GUIWndMain.instance.wnd.btnMiniMap);
            _m_start.tickUntil(() => GUIWndMiniMap.instance.isShow && _m_start.received("GC2GS_005_039_GetCityInfoListRes").Count > cities
                && _worldCity().ownGuildId == CharacterMgr.instance.GuildId);
            GameStart.press(GUIWndMiniMap.instance.wnd.btnClose);
            int from = _m_start.log.Count;
            // the grids' holder read from this 5/1's answer, with the radar shown (hidden before it showed, it stayed on the window
            // stack, and a later close showed the radar again, the main window hidden)
            int loaded = _m_start.received("GC2GS_005_001_LoadWorldCityRes").Count;
            GameStart.press(GUIWndMain.instance.wnd.btnRadar);
            _m_start.tickUntil(() => GUIWndRadar.instance.isShow && _m_start.received("GC2GS_005_001_LoadWorldCityRes").Count > loaded
                && _worldCity().gridInfoList[0].ownGuildId == CharacterMgr.instance.GuildId);
            GUIWndRadar.instance.hideWnd();
            // the lord's own city (its ground entry _enterMap's) on this 5/1 names his guild in its tile menu
            _openTile(CharacterMgr.instance.Pos);
            Assert.Equal("[" + CharacterMgr.instance.GuildName + "]", GUIWndWorldMapSelect.instance.wnd.txtGuildName.text);
            _openWorldCity();
            Assert.True(GUIWndWorldMapSelect.instance.wnd.btnWorldCityGarrison.activeSelf);
            Assert.False(GUIWndWorldMapSelect.instance.wnd.btnWorldCityAttack.activeSelf);
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnWorldCityView);
            _m_start.tickUntil(() => GUIWndWorldGridInfo.instance.isShow);
            Assert.Equal("[" + _worldCity().guildCode + "]" + _worldCity().guildName, GUIWndWorldGridInfo.instance.wnd.txtGuildName.text);
            GUIWndWorldGridInfo.instance.hideWnd();
            _openWorldCity();
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnWorldCityAward);
            _m_start.tickUntil(() => GUIWndBestow.instance.isShow);
            GameStart.press(GUIWndBestow.instance.wnd.itemList[0].btnArrange);
            GUIMonoBestow bestow = GUIWndBestow.instance.wnd;
            System.Func<GUIMonoBestowItem> lord = () => bestow.monoBestowGrid.gridAreaUIObj.GetComponentsInChildren<GUIMonoBestowItem>()
                .FirstOrDefault(i => i.txtName.text == CharacterMgr.instance.PlayerName);
            _m_start.tickUntil(() => bestow.goPlayer.activeSelf && null != lord());
            GameStart.press(lord().btnSelect);
            GameStart.press(bestow.btnArrange);
            _m_start.tickUntil(() => _awarded().Contains(CharacterMgr.instance.PlayerId));
            GUIWndBestow.instance.hideWnd();
            _openWorldCity();
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnWorldCityAward);
            _m_start.tickUntil(() => GUIWndBestow.instance.isShow);
            Assert.Contains(CharacterMgr.instance.PlayerId, _awarded());
            Assert.Equal(StandInWorldMap.CITY_AWARDS - 1, WorldMapCityMgr.instance.awardList[StandInWorldMap.WORLD_CITY_ID][0].remainTimes);
            GUIWndBestow.instance.hideWnd();

            _openWorldCity();
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.visitBtn);
            _m_start.tickUntil(() => GuiWndVisitCity.instance.isShow);
            GUIMonoArrangeTeamItem team = _sendVisit();
            // the team's blessing (no hero's charm counts, General's VisitCityRatio) at 0%: the lowest of the reward boxes (General's VisitPer)
            GuiMonoVisitTeamArrange arrange = GuiWndVisitTeamArrange.instance.wnd;
            Assert.True(arrange.boxNameTxt.gameObject.activeInHierarchy);
            Assert.Equal(("0%", SLGLanguageSqlite.instance.GetLanguage("Boxreward_01")), (arrange.boxRateTxt.text, arrange.boxNameTxt.text));
            _m_start.tickUntil(() => _team() == MarchingStatus.Marching);
            GuiWndVisitCity.instance.hideWnd();
            _openWorldCity();
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.visitBtn);
            _m_start.tickUntil(() => GuiWndVisitCity.instance.wnd.teamNumTxt.text == "1");
            string[] today = GuiWndVisitCity.instance.wnd.myToDayTimesTxt.text.Split('/'), guild = GuiWndVisitCity.instance.wnd.countTxt.text.Split('/');
            Assert.InRange(int.Parse(today[0]), 0, int.Parse(today[1]) - 1);
            Assert.InRange(int.Parse(guild[0]), 1, int.Parse(guild[1]));
            GameStart.press(GuiWndVisitCity.instance.wnd.checkBtn);
            _m_start.tickUntil(() => GuiWndVisitTeam.instance.isShow);
            // the visiting team's item names the world city ("Lv.1") and counts down the visit's time (General)
            _visiting(team, _worldCity());
            Assert.True(team.txtTime.gameObject.activeInHierarchy);
            Assert.InRange(TimeSpan.Parse(team.txtTime.text).TotalSeconds, 1, GeneralTable.Instance.VisitTotalTime);
            _m_start.tickUntil(() => _team() == MarchingStatus.None, 20);
            // the arrange window, left open, offers the visit again once the team is home (its 5/30 dealt)
            _m_start.tickUntil(() => GuiWndVisitTeamArrange.instance.wnd.visitBtn.activeSelf);
            Assert.False(_m_start.thrownSince(from));
            GuiWndVisitTeam.instance.hideWnd();
            GuiWndVisitCity.instance.hideWnd();
            GuiWndVisitTeamArrange.instance.hideWnd();
            // the guild window's city tab (10/41) counts the day's visits left as the visit window does
            int listed = _m_start.received("GC2GS_010_041_GuildOwnCityListRes").Count;
            GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            _m_start.tickUntil(() => GUIWndGuild.instance.isShow);
            GUIWndGuild.instance.wnd.togCity.isOn = false;
            GUIWndGuild.instance.wnd.togCity.isOn = true;
            _m_start.tickUntil(() => _m_start.received("GC2GS_010_041_GuildOwnCityListRes").Count > listed);
            Assert.True(GUIWndGuild.instance.wnd.monoGuildCity.txtCityVisitTimes.gameObject.activeInHierarchy);
            Assert.Equal(string.Join("/", today), GUIWndGuild.instance.wnd.monoGuildCity.txtCityVisitTimes.text);
            GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            // the Royal City's tile menu, named; its btnWorldCityView shows its grid (5/26: its level's NPC teams); its visitBtn
            // shown (held by the lord's guild): its visit window counts the guild's visits there (none yet, 5/44), and the visit
            // (5/46) goes to the city it names, whose place, name and level the visiting team's item shows
            WorldCityInfo royal = WorldMapCityMgr.instance.WorldCityDic[StandInWorldMap.ROYAL_CITY_ID];
            _openWorldCity(royal);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage(royal.refData.Name), GUIWndWorldMapSelect.instance.wnd.txtWorldCityName.text);
            // its wall full: its level's durability, 5/1 giving it no damage
            Assert.True(GUIWndWorldMapSelect.instance.wnd.txtSubWallDurable.gameObject.activeInHierarchy);
            Assert.Equal(royal.refDataLevel.Hp + "/" + royal.refDataLevel.Hp, GUIWndWorldMapSelect.instance.wnd.txtSubWallDurable.text);
            Assert.Equal(1f, GUIWndWorldMapSelect.instance.wnd.sliderSubWallDurable.value);
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnWorldCityView);
            _m_start.tickUntil(() => GUIWndWorldGridInfo.instance.isShow);
            Assert.Equal(StandInWorldMap.WORLD_CITY_ARMY + "/" + StandInWorldMap.WORLD_CITY_ARMY, GUIWndWorldGridInfo.instance.wnd.txtArmyNum.text);
            GUIWndWorldGridInfo.instance.hideWnd();
            _openWorldCity(royal);
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.visitBtn);
            _m_start.tickUntil(() => GuiWndVisitCity.instance.wnd.countTxt.text.StartsWith("0/"));
            _visiting(_sendVisit(), royal);
            // meanwhile the world city's visit window counts no team of the lord's visiting there (5/44 of the city it names)
            GuiWndVisitCity.instance.hideWnd();
            int asked = _m_start.received("GC2GS_005_044_GetCityVisitInfoRes").Count;
            _openWorldCity();
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.visitBtn);
            _m_start.tickUntil(() => GuiWndVisitCity.instance.isShow && _m_start.received("GC2GS_005_044_GetCityVisitInfoRes").Count > asked);
            Assert.Equal("0", GuiWndVisitCity.instance.wnd.teamNumTxt.text);
            _m_start.tickUntil(() => _team() == MarchingStatus.None, 20);
            GuiWndVisitCity.instance.hideWnd();
            GuiWndVisitTeamArrange.instance.hideWnd();
            // war tokens bought (the top bar's btnAP); the world city's btnWorldCityGarrison → the expedition's btnBattle → 5/25: team 0
            // marches to the grid and stays (DefendCity), listed by its grid window (5/26: "1/"); the menu's btnWorldCityCallBack → the
            // expedition's btnGarrisonRecall → confirm → 5/8: the team comes home
            MailLordItemJobTests.buyWarTokens(_m_start);
            _openWorldCity();
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnWorldCityGarrison);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnBattle);
            _m_start.tickUntil(() => _team() == MarchingStatus.DefendCity, 20);
            _openWorldCity();
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnWorldCityView);
            _m_start.tickUntil(() => GUIWndWorldGridInfo.instance.isShow && GUIWndWorldGridInfo.instance.wnd.txtGarrisonNum.text.StartsWith("1/"));
            GUIWndWorldGridInfo.instance.hideWnd();
            _openWorldCity();
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnWorldCityCallBack);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnGarrisonRecall);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _team() == MarchingStatus.None, 20);
            Assert.False(_m_start.thrownSince(from));
            _backToCity();
        }

        // the visit window's visitBtn → 5/30 → the arrange window, whose visitBtn sends team 0, chosen by a tap on its item (5/46)
        private GUIMonoArrangeTeamItem _sendVisit()
        {
            GameStart.press(GuiWndVisitCity.instance.wnd.visitBtn);
            _m_start.tickUntil(() => GuiWndVisitTeamArrange.instance.isShow);
            GUIMonoArrangeTeamItem team = GuiWndVisitTeamArrange.instance.wnd.GUIMonoArrangeTeamItemList[StandInStartingCity.TEAM_TYPE];
            GameStart.press(team.btnSelected);
            Assert.True(team.goSelected.activeSelf);
            GameStart.press(GuiWndVisitTeamArrange.instance.wnd.visitBtn);
            return team;
        }

        // the visiting team's item, once it shows the visit (its 5/30 dealt): it names _city (the march's TargetId), its place and level
        private void _visiting(GUIMonoArrangeTeamItem _item, WorldCityInfo _city)
        {
            _m_start.tickUntil(() => _team() == MarchingStatus.Visiting, 20);
            _m_start.tickUntil(() => _item.txtStatus.text == BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE).GetMarchingStatusString());
            Assert.Equal("(" + _city.refData.PosX + "," + _city.refData.PosY + ")", _item.txtPosition.text);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage(_city.refData.Name), _item.txtTargetName.text);
            Assert.Equal("Lv." + _city.level, _item.txtLevel.text);
        }

        private static WorldCityInfo _worldCity()
        {
            return WorldMapCityMgr.instance.WorldCityDic[StandInWorldMap.WORLD_CITY_ID];
        }

        /// <summary> the lords awarded the world city's first tier, as the client keeps them </summary>
        private static System.Collections.Generic.List<long> _awarded()
        {
            return WorldMapCityMgr.instance.awardList[StandInWorldMap.WORLD_CITY_ID][0].arrangeList;
        }

        /// <summary> the tile menu of the world city (or of _city), with the tile's ground entry (the city's map object, its GrandMapCity key + 1000) </summary>
        private void _openWorldCity(WorldCityInfo _city = null)
        {
            _city = _city ?? _worldCity();
            Vector2 city = new Vector2(_city.refData.PosX, _city.refData.PosY);
            _groundEntry(city, _city.sid + 1000);
            _openTile(city, WorldMapMenuResType.WorldCity);
        }

        // main btnCapital: 5/39 and 5/53, the capital war window (a placeholder Win_CityContentionWar with its four area tabs)
        // on the border area, which opens with its gift; btnNormalGift → 5/54: the gift's items in the bag. The dreamland's tab
        // shows the Royal City's row with its sub cities. The window opened again (the next 5/53) has the gift taken.
        [Fact]
        public void TheCapitalWarWindowsGift()
        {
            int from = _m_start.log.Count, held = ItemMgr.instance.GetItemCount(StandInWorldMap.HEGEMONY_GIFT_ITEM_ID);
            GameStart.press(GUIWndMain.instance.wnd.btnCapital);
            _m_start.tickUntil(() => GUIWndCityContentionWar.instance.isShow);
            Assert.True(GUIWndCityContentionWar.instance.wnd.btnNormalGift.activeSelf);
            GameStart.press(GUIWndCityContentionWar.instance.wnd.btnNormalGift);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInWorldMap.HEGEMONY_GIFT_ITEM_ID) == held + StandInWorldMap.HEGEMONY_GIFT_ITEMS);
            Assert.Contains("ArenaId: 1", _m_start.sent("GC2GS_005_054_GetArenaOpenGift").Last());
            GUIMonoCityContentionWar wnd = GUIWndCityContentionWar.instance.wnd;
            // the border area's page, not the dreamland's: its king's button not shown; its tab alone marked selected
            Assert.False(wnd.btnDreamlandKing.activeInHierarchy);
            Assert.Equal(new[] { EnumHegemonyAreaType.Border }, wnd.areaTabList.Where(t => t.goSelected.activeInHierarchy).Select(t => t.areaType));
            GameStart.press(wnd.areaTabList.First(t => t.areaType == EnumHegemonyAreaType.Dreamland).goBtn);
            Assert.True(wnd.goDreamland.activeSelf);
            string town = SLGLanguageSqlite.instance.GetLanguage(GrandMapCityTable.GrandMapCitysByKey(StandInWorldMap.ROYAL_SUB_CITY_IDS[1]).Name);
            // its grid shows the row in the next frame (the row's city views, blank game parts, wait inactive)
            _m_start.tickUntil(() => wnd.monoCityContentionDreamlandGrid.GetComponentsInChildren<GUIMonoCityContentionWarItem>().Any(r => r.monoSubCityTwo.txtCityName.text == town));
            GUIWndCityContentionWar.instance.hideWnd();

            int asked = _m_start.sent("GC2GS_005_053_GetCityHegemonyState").Count;
            GameStart.press(GUIWndMain.instance.wnd.btnCapital);
            _m_start.tickUntil(() => GUIWndCityContentionWar.instance.isShow);
            Assert.True(_m_start.sent("GC2GS_005_053_GetCityHegemonyState").Count > asked);
            Assert.False(GUIWndCityContentionWar.instance.wnd.btnNormalGift.activeSelf);
            GUIWndCityContentionWar.instance.hideWnd();
            Assert.False(_m_start.thrownSince(from));
        }

        /// <summary> what the map's ground (a scene's, not shipped) holds on _tile: the map object _objectId </summary>
        private static void _groundEntry(Vector2 _tile, int _objectId)
        {
            var entries = (System.Collections.Generic.Dictionary<Vector2, GroundMapRefObj>)typeof(WorldMapMgr)
                .GetField("mapObjsRef", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(WorldMapMgr.instance);
            entries[_tile] = new GroundMapRefObj { posX = (short)_tile.x, posY = (short)_tile.y, topObj = (short)_objectId };
        }

        /// <summary> on the map, the tile menu of _tile (its ground entry the map object _objectId), its name _name shown, not _otherName nor the other kind's attack _otherAttack → its attack
        /// button _button → the expedition's btnBattle: team 0 marches out </summary>
        private void _attack(Vector2 _tile, int _objectId, Func<GameObject> _button, Func<UnityEngine.UI.Text> _name, Func<UnityEngine.UI.Text> _otherName, Func<GameObject> _otherAttack)
        {
            _groundEntry(_tile, _objectId);
            _openTile(_tile);
            // the tile's menu shows its own kind's name and attack, not the other kind's (the monster's, a lord's), nor a resource's or a world
            // city's name; the monster's drops with the monster's panel only
            GUIMonoWorldMapSelect wnd = GUIWndWorldMapSelect.instance.wnd;
            Assert.True(_name().gameObject.activeInHierarchy && !_otherName().gameObject.activeInHierarchy && !_otherAttack().activeInHierarchy
                && !wnd.txtResourceName.gameObject.activeInHierarchy && !wnd.txtWorldCityName.gameObject.activeInHierarchy
                && wnd.itemReceiveGrid.gameObject.activeInHierarchy == wnd.goMob.activeSelf);
            GameStart.press(_button());
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnBattle);
            _m_start.tickUntil(() => _team() == MarchingStatus.Marching);
        }

        /// <summary> the war reports of the kind _kind among the mails </summary>
        private static int _reports(EnumBattleReport _kind)
        {
            return MailMgr.instance.mailInfoDic.Values.Count(m => m.mailMainType == MailMainType.WarReport && m.mailInfoType == (int)_kind);
        }

        /// <summary> the report shown shared to the world chat (its window's btnShare, the share window's, once the world chat's
        /// interval is over): the lord's line that carries it </summary>
        private ChatInfo _shareReport(MailInfo _report)
        {
            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnShare);
            _m_start.tickUntil(() => GUIWndPosShare.instance.isShow && Singleton<ChatMgr>.instance.WorldChatTime <= 0);
            GameStart.press(GUIWndPosShare.instance.wnd.btnShare);
            ChatInfo line = null;
            _m_start.tickUntil(() => (line = Singleton<ChatMgr>.instance.GetRecentChatInfoList().Find(c => c.clickType == ChatClickType.Report && c.mailRepID == _report.sId)) != null);
            GameStart.press(GUIWndPosShare.instance.wnd.btnClose);
            return line;
        }

        private void _closeReport()
        {
            GameStart.press(GUIWndMailBattleRecord.instance.wnd.btnClose);
            GUIWndMailList.instance.hideWnd();
        }

        private static MarchingStatus _team()
        {
            return BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE).MarchingStatu;
        }

        private static ResourceInfo _farmland()
        {
            return WorldMapResource.instance.ResourceDic[_g_resource];
        }

        private static System.Collections.Generic.List<GC2GS.GC2GS_BookmarkInfo> _bookmarks()
        {
            return BookmarksMgr.instance.GetBookmarksTypeList(BookmarksType.All);
        }

        private static GUIMonoBookmarksViewObj _bookmarkItem()
        {
            return GUIWndBookmarksView.instance.wnd.itemGrid.itemContainer.GetComponentsInChildren<GUIMonoBookmarksViewObj>().First();
        }

        /// <summary> the farmland's (or _point's, its ground entry the map object _objectId) tile menu btnGather → the expedition's btnBattle:
        /// team 0 marches out (5/3) </summary>
        private void _marchToTheFarmland(Vector2? _point = null, int _objectId = StandInWorldMap.FARMLAND_OBJECT_ID)
        {
            _enterMap();
            _groundEntry(_point ?? _g_resource, _objectId);
            _openTile(_point ?? _g_resource);
            GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnGather);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            // the team at home: the march's estimate is the tile's distance from the lord's city at the speed the stand-in marches
            int seconds = Mathf.CeilToInt(Vector2.Distance(CharacterMgr.instance.Pos, _point ?? _g_resource) * 1000f / StandInWorldMap.MARCH_SPEED);
            Assert.Equal(TimeUtil.ConvertSecondsToFormatStringHMS(seconds), GUIWndTeamExpedition.instance.wnd.txtMarchTime.text);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnBattle);
            _m_start.tickUntil(() => _team() == MarchingStatus.Marching);
        }

        /// <summary> the march information window on team 0's march, as a tap on the lord's own march opens it </summary>
        private MarchInfo _openMarchInformation()
        {
            MarchInfo march = WorldMapResource.instance.GetMarchInfo(CharacterMgr.instance.PlayerId, StandInStartingCity.TEAM_TYPE);
            GUIWndMarchInformation.instance.OpenWnd(march, CharacterMgr.instance.PlayerName, CharacterMgr.instance.HeadId, CharacterMgr.instance.GuildCode, CharacterMgr.instance.Power);
            _m_start.tickUntil(() => GUIWndMarchInformation.instance.isShow);
            return march;
        }

        /// <summary> main btnMap, unless the map is shown; each change of view stops on the scene's absent roots, and so does
        /// the map's first load (WorldMapMgr.LoadMainStageContent, a coroutine that goes on in the next frame, logging it) </summary>
        private void _enterMap()
        {
            if (WCGGUISceneMain.instance.viewType != SLGUIViewType.WORLDMAP)
            {
                // the lord's portrait, which EnterTheMapAndGoBack finds on the map, chosen in the city (after the map was entered,
                // the lord window's close refreshes the view, which stops on the map's absent root)
                if (CharacterMgr.instance.HeadId != StandInMail.SECOND_ICON_ID)
                    MailLordItemJobTests.choosePortrait(_m_start, StandInMail.SECOND_ICON_ID);
                Record.Exception(() => GameStart.press(GUIWndMain.instance.wnd.btnMap));
                _m_start.ticks(1);
            }
            _m_start.tickUntil(() => WorldMapResource.instance.MonsterDic.ContainsKey(_g_monster));
            // the lord's city moved since the map's last 5/1 (the random move roll; the map's reload on entering stops on the absent
            // roots): main btnRadar's 5/1 lists it at its place
            if (!WorldMapResource.instance.UserDic.ContainsKey(CharacterMgr.instance.Pos))
            {
                GameStart.press(GUIWndMain.instance.wnd.btnRadar);
                _m_start.tickUntil(() => GUIWndRadar.instance.isShow && WorldMapResource.instance.UserDic.ContainsKey(CharacterMgr.instance.Pos));
                GUIWndRadar.instance.hideWnd();
            }
            // the lord's city on the map's ground (its tile menu his own city's)
            _groundEntry(CharacterMgr.instance.Pos, (int)EnumMapObjectElement.City);
        }

        /// <summary>
        /// the own city's tile menu btnHome: main btnCity is refused while the blank mask of the
        /// entering clouds shows (OnEnterEx, which plays them out, is not reached without the ground); the view
        /// change stops on the scene's absent roots
        /// </summary>
        private void _backToCity()
        {
            _openTile(CharacterMgr.instance.Pos);
            Record.Exception(() => GameStart.press(GUIWndWorldMapSelect.instance.wnd.btnHome));
            GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.None);
        }

        /// <summary> the tile's menu as OnClick opens it, with the type GetMenuType finds in the map's data (a world city's, which
        /// it finds on the map's ground, given) </summary>
        private void _openTile(Vector2 _tile, WorldMapMenuResType _type = WorldMapMenuResType.None)
        {
            WorldMapResource.instance.curShowDic.TryGetValue(_tile, out WorldMapMenuResType type);
            type = _type == WorldMapMenuResType.None ? type : _type;
            Exception e = Record.Exception(() => GUIWndMain.instance.SetWorldMapMenuType(WorldMapMenuType.Menu, _tile, type == WorldMapMenuResType.None ? WorldMapMenuResType.Space : type));
            Assert.Contains("GridCanPlace", e.StackTrace);
            Assert.True(GUIWndWorldMapSelect.instance.isShow);
        }
    }

    /// <summary> the peace shield, which lasts a new login: with the job that logs in again, before the map's </summary>
    [Collection("First: GameStart, a new login")]
    public class PeaceShieldJobTests
    {
        private readonly GameStart _m_start;

        public PeaceShieldJobTests(GameStart _start) { _m_start = _start; }

        // main btnBuffShop: GUIWndPlayerBuff (a placeholder Win_PlayerBuff naming its rows, the peace shield's with its
        // item); the shield row's btnUse → 6/1: the lord's shield, counted down in the row (100/28; 5/21 on the lord's
        // city). The lord's diamonds read as held (Item 1, as the city's move counts them). With none left, the window
        // shown again: the row's btnBuy → confirm → 6/2: bought and used, a shield's time more. After a new login
        // (GameStart.logInAgain) the window shows the time still (100/28 after the login).
        [Fact]
        public void APeaceShieldFromTheBuffWindow()
        {
            Assert.Equal(StandInMail.DIAMONDS, ItemMgr.instance.GetItemCount(1));
            GUIMonoPlayBuffItem shield = _openBuffWindow();
            Assert.Empty(shield.txtTime.text);
            GameStart.press(shield.btnUse);
            _m_start.tickUntil(() => CharacterMgr.instance.GetBuffTime((int)EnumPassiveEffectType.Protection) > 0
                && ItemMgr.instance.GetItemCount(StandInWorldMap.SHIELD_ITEM_ID) == 0);
            Assert.NotEmpty(shield.txtTime.text);
            GUIWndPlayerBuff.instance.hideWnd();
            shield = _openBuffWindow();
            Assert.True(shield.btnBuy.activeSelf);
            GameStart.press(shield.btnBuy);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => CharacterMgr.instance.GetBuffTime((int)EnumPassiveEffectType.Protection) > StandInWorldMap.SHIELD_SEC);
            GUIWndPlayerBuff.instance.hideWnd();

            _m_start.logInAgain();
            Assert.NotEmpty(_openBuffWindow().txtTime.text);
            GUIWndPlayerBuff.instance.hideWnd();
        }

        /// <summary> main btnBuffShop: the buff window's peace shield row </summary>
        private GUIMonoPlayBuffItem _openBuffWindow()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnBuffShop);
            _m_start.tickUntil(() => GUIWndPlayerBuff.instance.isShow);
            return GUIWndPlayerBuff.instance.wnd.itemPeaceShield;
        }
    }
}
