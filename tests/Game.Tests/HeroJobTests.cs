using System.Linq;
using System.Collections.Generic;
using System.Reflection;
using SLGGame;
using SLGGame.RefData;
using StandInServers;
using Xunit;

namespace Game.Tests
{
    /// <summary> the jobs of heroes, equipment, teams and the campaign, from the main city </summary>
    [Collection("GameStart")]
    public class HeroJobTests
    {
        private const int HERO = StandInStartingCity.HERO_REF_ID;
        private readonly GameStart _m_start;

        private readonly Xunit.Abstractions.ITestOutputHelper _m_out;
        public HeroJobTests(GameStart _start, Xunit.Abstractions.ITestOutputHelper _out) { _m_start = _start; _m_out = _out; }

        private static T _part<T>(object _wnd, string _name)
        {
            return (T)_wnd.GetType().GetField(_name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_wnd);
        }

        // the hero list from the main window's hero button, a hero's icon tapped (the first hero's by default): its details
        private GUIWndHeroInfoNEW _openHero(int _hero = HERO)
        {
            GameStart.press(GUIWndMain.instance.wnd.btnHeroInfo);
            _m_start.tickUntil(() => GUIWndHeroListNew.instance.isShow);
            _m_start.ticks(3);
            GUIWndHeroIconListGrid grid = _part<GUIWndHeroIconListGrid>(GUIWndHeroListNew.instance, "wndHeroGrid");
            int index = _part<List<HeroModule.DataHero>>(grid, "_m_lItemDataList").FindIndex(h => h.hero_id == _hero);
            GameStart.press(grid.getIndexItem(index).wnd.btnSelect);
            GUIWndHeroInfoNEW info = SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance;
            _m_start.tickUntil(() => info.isShow);
            _m_start.ticks(3);
            return info;
        }

        // a building's menu, opened as a tap on the building opens it
        private static CityBuildGuiMonoBuildingFuncMenu _menu(EnumBuildingType _type)
        {
            CityBuildGuiWndBuildingFuncMenu.instance.openWnd(CityBuildModel.instance.GetBuildingInfoByBuildingType(_type), null);
            return CityBuildGuiWndBuildingFuncMenu.instance.wnd;
        }

        private void _closeHero(GUIWndHeroInfoNEW _info)
        {
            GameStart.press(_info.wnd.btnClose);
            GameStart.press(GUIWndHeroListNew.instance.wnd.btnClose);
            _m_start.ticks(3);
        }

        // The hero list lists the account's two heroes; an icon opens its hero's details on the rune and
        // level tab, and the skill tab shows the skill of the hero's star.
        [Fact]
        public void HeroListDetailsAndSkills()
        {
            GUIWndHeroInfoNEW info = _openHero();
            Assert.Equal(HERO, info.CurHeroData.hero_id);
            Assert.Equal(new[] { HERO, StandInHeroes.SECOND_HERO_ID }, info.HeroList.ConvertAll(h => h.hero_id).ToArray());
            Assert.Equal(HeroInfoTogType.Rune, info.togType);
            Assert.True(info.wnd.monoHeroRune.gameObject.activeSelf);

            info.wnd.togList[(int)HeroInfoTogType.Skill].togType.isOn = true;
            _m_start.ticks(3);
            Assert.Equal(HeroInfoTogType.Skill, info.togType);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("Volley"), info.wnd.monoHeroSkillInfo.monoActiveSkill.txtSkillName.text);
            _closeHero(info);
        }

        // Level up (4/2): the quick level-up asks the exp of two levels, and the hero reaches the lord's level; at the
        // lord's level the next is refused (HeroLevelUpTips2).
        [Fact]
        public void LevelUpThenRefusedAtTheLordsLevel()
        {
            GUIWndHeroInfoNEW info = _openHero();
            Assert.Equal(1, info.CurHeroData.Level);
            GameStart.press(info.wnd.monoHeroRune.btnUpgradeQuick);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(HERO).Level == StandInHeroes.LORD_LEVEL);
            Assert.Equal(0, HeroModule.BizHero.GetDataHero(HERO).Exp);

            int from = _m_start.log.Count;
            GameStart.press(info.wnd.monoHeroRune.btnUpgradeOne);
            _m_start.ticks(10);
            Assert.True(_m_start.tipShown("HeroLevelUpTips2", from));
            Assert.Single(_m_start.sent("GC2GS_004_002_ActorLvlUp"));
            Assert.Equal(StandInHeroes.LORD_LEVEL, HeroModule.BizHero.GetDataHero(HERO).Level);
            _closeHero(info);
        }

        // Star up (4/8) of the second hero with its cards, its details opened after the first hero's (on the star tab):
        // star 2, its second star shown, no exception; the third star costs more gold than the lord has: refused.
        [Fact]
        public void StarUpThenRefusedForGold()
        {
            GUIWndHeroInfoNEW info = _openHero();
            info.wnd.togList[(int)HeroInfoTogType.UpgradeStar].togType.isOn = true;
            _m_start.ticks(3);
            _closeHero(info);
            info = _openHero(StandInHeroes.SECOND_HERO_ID);
            info.wnd.togList[(int)HeroInfoTogType.UpgradeStar].togType.isOn = true;
            _m_start.ticks(3);
            int from = _m_start.log.Count;
            GameStart.press(info.wnd.monoHeroUpgradeStar.btnUpgradeStar);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).StarLevel == 2);
            _m_start.ticks(3);
            Assert.True(info.wnd.monoHeroPreview.goStars[1].activeSelf);
            Assert.False(_m_start.thrownSince(from));

            from = _m_start.log.Count;
            GameStart.press(info.wnd.monoHeroUpgradeStar.btnUpgradeStar);
            _m_start.ticks(10);
            Assert.True(_m_start.tipShown("InsufficientCondition", from));
            Assert.Single(_m_start.sent("GC2GS_004_008_ActorStar"));
            _closeHero(info);
        }

        // A campaign level: the second hero put into the first team's empty second slot from the team window (8/3, the
        // slot of the heroes' army) and given soldiers by its one-click supply (4/3); the chapter window from the main
        // window's level button, the level's go, the fight (energy and attempts pass) and the team's battle button: 8/13,
        // the level's battle stage (NewBattleStage, BattleControllerMono.CreateLevelBattle) with both heroes and its view
        // (each side's hero with its life bar), skipped to its end with no exception logged: won, 16/6 commits it and the
        // level's progress arrives; the result window's quit goes back to the city, and the second hero leaves the team
        // again (its discharge in the slot's hero list, 8/4).
        [Fact]
        public void CampaignLevelAndItsBattle()
        {
            GUIWndTeamEdit edit = _openTeamEdit();
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            GameStart.press(_heroInSlotList(edit, 1, StandInHeroes.SECOND_HERO_ID).btnSelect);
            _m_start.tickUntil(() => team.HeroList[1].HeroID == StandInHeroes.SECOND_HERO_ID);
            GameStart.press(edit.wnd.btnSupplyComplete);
            _m_start.tickUntil(() => team.HeroList[1].ArmyQuanity > 0);
            GameStart.press(edit.wnd.btnClosed);

            int from = _m_start.log.Count;
            GameStart.press(_openExpedition().wnd.btnBattleLevel);
            var battle = SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance;
            _m_start.tickUntil(() => battle.isShow);
            Assert.Equal("NewBattleStage", Host.Program.stageName());
            Assert.Equal(StandInHeroes.LEVEL_ID, BattleControllerMono.Instance.LevelId);
            Assert.Equal(2, BattleControllerMono.Instance.CurrentBattle.Contexts.logic.GetGroup(LogicMatcher.ActorInstance).GetEntities()
                .Count(e => e.actorInstance.ActorRef.ActorType == EnumActorType.HERO && e.actorInstance.Comp == SLGBattle.Comp.Attacker));
            var bars = _part<Dictionary<EWCGBloodBarType, WCGBloodUICache>>(SLGBasicUIWnd<WCGGGUIWndBlood, WCGGGUIMonoBlood>.instance, "bloodUICacheMap");
            Assert.Equal(2, bars[EWCGBloodBarType.HERO_BLOOD].usedItemList.Count);
            Assert.NotEmpty(bars[EWCGBloodBarType.ENEMY_HERO_BLOOD].usedItemList);

            GameStart.press(battle.wnd.btnSkip);
            _m_start.tickUntil(() => LevelMgr.instance.GetLevelProgress(StandInHeroes.LEVEL_ID) != null);
            Assert.True(BattleControllerMono.Instance.CurrentBattle.IsOver);
            Assert.Contains("Star: 3", Assert.Single(_m_start.sent("GC2GS_016_006_LevelCommit")));
            Assert.Equal(3, LevelMgr.instance.GetLevelProgress(StandInHeroes.LEVEL_ID).evaluate);
            Assert.False(_m_start.thrownSince(from));

            var result = SLGBasicUIWnd<DMGGUIWndBattleResult, DMGGUIMonoBattleResult>.instance;
            _m_start.tickUntil(() => result.isShow);
            GameStart.press(result.wnd.battleQuitBtn);
            _m_start.tickUntil(() => Host.Program.stageName() == "WCGGStageMain" && GUIWndChapter.instance.isShow, 20);
            GameStart.press(GUIWndChapter.instance.wnd.btnClose);
            _m_start.ticks(3);

            edit = _openTeamEdit();
            GameStart.press(_heroInSlotList(edit, 1, StandInHeroes.SECOND_HERO_ID).btnDischarge);
            _m_start.tickUntil(() => team.HeroList[1].HeroID == 0);
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
        }

        // chapter 1 from the main window's level button, its level's go, the details' fight: the team's expedition
        private GUIWndTeamExpedition _openExpedition()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnLevel);
            _m_start.tickUntil(() => GUIWndChapter.instance.isShow);
            _m_start.ticks(3);
            GameStart.press(_part<List<GUIWndSubLevel>>(GUIWndChapter.instance, "_m_lItemWndList")[0].wnd.btnGo);
            _m_start.tickUntil(() => GUIWndDungeonInfo.instance.isShow);
            GameStart.press(GUIWndDungeonInfo.instance.wnd.btnFight);
            var team = SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance;
            _m_start.tickUntil(() => team.isShow);
            _m_start.ticks(3);
            return team;
        }

        // The expedition's second team (no hero in it) chosen by its tab: the battle button is refused ("TeamNoHero")
        // and 8/13 is not sent.
        [Fact]
        public void CampaignTeamWithNoHero()
        {
            GUIWndTeamExpedition team = _openExpedition();
            GameStart.press(team.wnd.teamListItemList[1].btnTeam);
            _m_start.ticks(3);
            Assert.Equal(1, team.SelectTeam);
            int from = _m_start.log.Count, asked = _m_start.sent("GC2GS_008_013_TeamProperty").Count;
            GameStart.press(team.wnd.btnBattleLevel);
            _m_start.ticks(5);
            Assert.True(_m_start.tipShown("TeamNoHero", from));
            Assert.Equal(asked, _m_start.sent("GC2GS_008_013_TeamProperty").Count);
            GameStart.press(team.wnd.btnClosed);
            GameStart.press(GUIWndDungeonInfo.instance.wnd.btnClose);
            GameStart.press(GUIWndChapter.instance.wnd.btnClose);
            _m_start.ticks(3);
        }

        // the team window, from the main window's team button
        private GUIWndTeamEdit _openTeamEdit()
        {
            GameStart.press(GUIWndMain.instance.wnd.btnBattleTeam);
            GUIWndTeamEdit edit = SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance;
            _m_start.tickUntil(() => edit.isShow);
            _m_start.ticks(3);
            return edit;
        }

        // the team window's slot tapped (its hero, or its add button when empty): _hero's item in the hero list it opens
        private GUIMonoHeroSelectItem _heroInSlotList(GUIWndTeamEdit _edit, int _slot, int _hero)
        {
            GUIMonoTeamDetailItem slot = _edit.wnd.teamDetailItemList[_slot];
            GameStart.press(slot.goHeroInfo.activeSelf ? slot.goHeroInfo : slot.btnAdd);
            _m_start.ticks(3);
            GUIWndHeroSelectGrid grid = _part<GUIWndHeroSelectGrid>(_edit, "_m_HeroSelectGrid");
            return grid.getIndexItem(_part<List<HeroModule.DataHero>>(grid, "sortHeroList").FindIndex(h => h.hero_id == _hero)).wnd;
        }

        // _hero chosen for the team window's first slot: 8/3, then the team's 8/9
        private void _putInTheFirstSlot(GUIWndTeamEdit _edit, int _hero)
        {
            GameStart.press(_heroInSlotList(_edit, 0, _hero).btnSelect);
            _m_start.tickUntil(() => BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE).HeroList[0].HeroID == _hero);
        }

        // Arranging a team from the main window's team button: the second hero takes the first hero's slot in
        // the first team, leading its soldiers, then the first hero takes it back.
        [Fact]
        public void ArrangeATeam()
        {
            GUIWndTeamEdit edit = _openTeamEdit();
            _putInTheFirstSlot(edit, StandInHeroes.SECOND_HERO_ID);
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            Assert.Equal(StandInStartingCity.TEAM_SOLDIERS, team.HeroList[0].ArmyQuanity);
            Assert.Equal(-1, BattleTeamMgr.instance.IsHeroInBattleTeam(HERO));
            Assert.Contains("RefId: " + StandInHeroes.SECOND_HERO_ID, _m_start.sent("GC2GS_008_003_TeamIntoBattle").Last());

            _putInTheFirstSlot(edit, HERO);
            Assert.Equal(StandInStartingCity.TEAM_TYPE, BattleTeamMgr.instance.IsHeroInBattleTeam(HERO));
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
        }

        // Runes: on the rune tab, the stage's first rune tapped opens its activation; activated with a rune stone
        // (4/5), the hero holds the rune.
        [Fact]
        public void ActivateARune()
        {
            GUIWndHeroInfoNEW info = _openHero();
            GameStart.press(info.wnd.monoHeroRune.monoRuneView.runeItems[0].goSelect);
            GUIWndRuneActive active = SLGBasicUIWnd<GUIWndRuneActive, GUIMonoRuneActive>.instance;
            _m_start.tickUntil(() => active.isShow);
            GameStart.press(active.wnd.btnActive);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(HERO).RuneInfoList.Exists(r => r.getItemId() == StandInHeroes.RUNES[0]));
            Assert.Contains("Index: 0", Assert.Single(_m_start.sent("GC2GS_004_005_ActorRune")));
            _closeHero(info);
        }

        // Rune stage up: the second hero holds the five runes of its next stage; the rune view's stage button opens
        // the stage window, whose upgrade sends 4/6: the hero reaches stage 1, its runes to activate anew.
        [Fact]
        public void RuneStageUp()
        {
            GUIWndHeroInfoNEW info = _openHero(StandInHeroes.SECOND_HERO_ID);
            GameStart.press(info.wnd.monoHeroRune.monoRuneView.btnSkillSelect);
            GUIWndRuneStage stage = SLGBasicUIWnd<GUIWndRuneStage, GUIMonoRuneStage>.instance;
            _m_start.tickUntil(() => stage.isShow);
            GameStart.press(stage.wnd.btnUpgrade);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).RundStage == 1);
            Assert.Empty(HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).RuneInfoList);
            Assert.False(stage.isShow);
            _closeHero(info);
        }

        // Wearing equipment: the equipment tab's auto-wear puts a free head piece on the hero (14/1), its answer
        // dealt with no exception; with nothing better left, the next press is refused ("EquipNoReplace"). The tab's
        // one-key strengthen (14/16) raises the worn piece to twice the lord's level (14/5); the head slot opens the
        // equipment window, whose take off (14/2) leaves the hero's head bare and the piece worn by nobody.
        [Fact]
        public void WearEquipmentThenNoneToReplace()
        {
            GUIWndHeroInfoNEW info = _openHero();
            info.wnd.togList[(int)HeroInfoTogType.Equipment].togType.isOn = true;
            _m_start.ticks(3);
            int from = _m_start.log.Count, puts = _m_start.sent("GC2GS_014_001_EquipPutOn").Count;
            GameStart.press(info.wnd.monoHeroEquip.btnAutoWear);
            _m_start.tickUntil(() => HeroModule.BizHero.GetHeroEquipmentInfo(HERO, EnumEquipSlot.Head)?.refID == StandInHeroes.EQUIP_ID);
            _m_start.ticks(3);
            Assert.False(_m_start.thrownSince(from));

            from = _m_start.log.Count;
            GameStart.press(info.wnd.monoHeroEquip.btnAutoWear);
            _m_start.ticks(10);
            Assert.True(_m_start.tipShown("EquipNoReplace", from));
            Assert.Equal(puts + 1, _m_start.sent("GC2GS_014_001_EquipPutOn").Count);

            EquipmentInfo piece = HeroModule.BizHero.GetHeroEquipmentInfo(HERO, EnumEquipSlot.Head);
            GameStart.press(info.wnd.monoHeroEquip.btnOneKeyEquip);
            _m_start.tickUntil(() => piece.level == 2 * StandInHeroes.LORD_LEVEL);
            GUIWndEquipInfo equip = _openEquipInfo(info, i => i.ownerCardId == HERO);
            GameStart.press(equip.wnd.btnTakeOff);
            _m_start.tickUntil(() => null == HeroModule.BizHero.GetHeroEquipmentInfo(HERO, EnumEquipSlot.Head));
            Assert.Equal(0, piece.ownerCardId);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(equip.wnd.btnClose);
            _closeHero(info);
        }

        // the equipment window from the hero details' equipment tab (its head slot), the first of its pieces that _pick
        // takes chosen
        private GUIWndEquipInfo _openEquipInfo(GUIWndHeroInfoNEW _info, System.Func<EquipmentInfo, bool> _pick)
        {
            GameStart.press(_info.wnd.monoHeroEquip.monoEquipHead.btnClick);
            GUIWndEquipInfo equip = SLGBasicUIWnd<GUIWndEquipInfo, GUIMonoEquipInfo>.instance;
            _m_start.tickUntil(() => equip.isShow);
            _m_start.ticks(3);
            GUIWndEquipInfoGrid grid = _part<GUIWndEquipInfoGrid>(equip, "wndEquipGrid");
            GameStart.press(Enumerable.Range(0, ItemMgr.instance.equipList.Count).Select(grid.getIndexItem)
                .First(i => null != i?.Info && _pick(i.Info)).wnd.btnSelect);
            _m_start.ticks(3);
            return equip;
        }

        // Strengthening in the equipment window (a placeholder Win_EquipInfo with its attribute rows), from the second
        // hero's head slot: a free piece chosen and worn (14/1); its strengthen (14/3) raises it one level (14/5), its auto
        // strengthen (14/7) as many as the lord's gold pays, to twice his level; there the next strengthen is refused
        // ("EquipTemporarilyMaxLevel").
        [Fact]
        public void StrengthenInTheEquipmentWindow()
        {
            GUIWndHeroInfoNEW info = _openHero(StandInHeroes.SECOND_HERO_ID);
            info.wnd.togList[(int)HeroInfoTogType.Equipment].togType.isOn = true;
            _m_start.ticks(3);
            int from = _m_start.log.Count;
            GUIWndEquipInfo equip = _openEquipInfo(info, i => i.ownerCardId == 0 && i.level == 0);
            EquipmentInfo piece = _part<EquipmentInfo>(equip, "selectEquipInfo");
            GameStart.press(equip.wnd.btnWear);
            _m_start.tickUntil(() => piece.ownerCardId == StandInHeroes.SECOND_HERO_ID);
            GameStart.press(equip.wnd.btnCostStrengthen);
            _m_start.tickUntil(() => piece.level == 1);
            GameStart.press(equip.wnd.btnCostAutoStrengthen);
            _m_start.tickUntil(() => piece.level == 2 * StandInHeroes.LORD_LEVEL);
            Assert.False(_m_start.thrownSince(from));

            from = _m_start.log.Count;
            GameStart.press(equip.wnd.btnCostStrengthen);
            _m_start.ticks(5);
            Assert.True(_m_start.tipShown("EquipTemporarilyMaxLevel", from));
            Assert.Single(_m_start.sent("GC2GS_014_003_EquipStrengthen"));
            GameStart.press(equip.wnd.btnClose);
            _closeHero(info);
        }

        // Resolving equipment: the recycle building's window (opened from the building's menu), on its
        // equipment tab, refuses to resolve with nothing chosen ("EquipAddTips"); a head piece chosen in its
        // picker resolves (14/8): it leaves the equipment list (14/15) and its rune stones come into the bag.
        [Fact]
        public void ResolveEquipment()
        {
            GUIWndBuildingRecycle recycle = GUIWndBuildingRecycle.instance;
            GameStart.press(_menu(EnumBuildingType.RecycleBin).recycleBtn.gameObject);
            _m_start.tickUntil(() => recycle.isShow);
            recycle.wnd.togEqiupDec.isOn = true;
            _m_start.ticks(3);
            int from = _m_start.log.Count;
            GameStart.press(recycle.wnd.btnDecompose);
            _m_start.ticks(5);
            Assert.True(_m_start.tipShown("EquipAddTips", from));
            Assert.Empty(_m_start.sent("GC2GS_014_008_EquipResolve"));

            GameStart.press(recycle.wnd.monoItemList[0].btnClick);
            _m_start.tickUntil(() => GUIWndSelect.instance.isShow);
            _m_start.ticks(3);
            GameStart.press(_part<GUIWndSelectGrid>(GUIWndSelect.instance, "_m_wGUIWndSelectGrid").getIndexItem(0).wnd.btnSelect);
            GameStart.press(GUIWndSelect.instance.wnd.btnSureSelect);
            _m_start.tickUntil(() => recycle.isShow);
            int pieces = ItemMgr.instance.equipList.Count, stones = ItemMgr.instance.GetItemCount(StandInHeroes.RUNE_MATERIAL);
            GameStart.press(recycle.wnd.btnDecompose);
            _m_start.tickUntil(() => ItemMgr.instance.equipList.Count == pieces - 1);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInHeroes.RUNE_MATERIAL) == stones + StandInHeroes.EQUIP_STONES);
            GameStart.press(recycle.wnd.btnClose);
            CityBuildGuiWndBuildingFuncMenu.instance.hideWnd();
            _m_start.ticks(3);
        }

        // Guild pub tasks: in a guild (the lord joins the free guild from the guild-less window if he is in none), the
        // guild window lists the pub's task (22/1); the pub window's task opens its conditions, whose slot opens the
        // hero choice: the first hero chosen and started (22/2), the task runs (its timer, 22/4) and ends (22/4), the
        // hero free again. With no task left to do, the pub's refresh is refused ("PubTaskNotEnough").
        [Fact]
        public void GuildPubTask()
        {
            SLG.Guild.GuildMgr guilds = Singleton<SLG.Guild.GuildMgr>.instance;
            bool joined = !guilds.IsGuildMember();
            GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            if (joined)
            {
                _m_start.tickUntil(() => GUIWndGuildNone.instance.isShow);
                GameStart.press(GUIWndGuildNone.instance.wnd.btnJoinGuild);
                _m_start.tickUntil(() => GUIWndGuildNoneBehavior.instance.isShow && guilds.guildJoinList.Count > 0);
                _m_start.ticks(5);
                GameStart.press(GUIWndGuildNoneBehavior.instance.wnd.subMonoJoin.monoJoinGrid.GetComponentsInChildren<GUIMonoGuildListItem>()
                    .First(r => r.txtGuildName.text.Contains(StandInSocial.FREE_GUILD_NAME)).btnJoin);
                _m_start.tickUntil(() => guilds.IsGuildMember());
                GameStart.press(GUIWndMain.instance.wnd.btnGuild);
            }
            GuildPubMgr pubTasks = Singleton<GuildPubMgr>.instance;
            _m_start.tickUntil(() => GUIWndGuild.instance.isShow && pubTasks.pubTaskDic.Count == 1);
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildPub);
            GUIWndGuildPub pub = SLGBasicUIWnd<GUIWndGuildPub, GUIMonoGuildPub>.instance;
            _m_start.tickUntil(() => pub.isShow);
            GUIWndGuildPubContainer tasks = _part<GUIWndGuildPubContainer>(pub, "wndContainer");
            GameStart.press(_part<List<GUIWndGuildPubItem>>(tasks, "_m_lItemWndList")[0].wnd.btnSelect);
            GUIWndPubTaskConditions conditions = GUIWndPubTaskConditions.instance;
            _m_start.tickUntil(() => conditions.isShow);
            GameStart.press(conditions.wnd.monoItemList[0].btnClick);
            _m_start.ticks(3);
            GUIWndHeroSelectNewGrid heroes = _part<GUIWndHeroSelectNewGrid>(_part<GUIWndSubHeroSelect>(conditions, "wndSubHeroSelect"), "wndHeroSelectNewGrid");
            int index = _part<List<HeroModule.DataHero>>(heroes, "_m_lItemDataList").FindIndex(h => h.hero_id == HERO);
            GameStart.press(heroes.getIndexItem(index).wnd.btnSelected);
            GameStart.press(conditions.wnd.btnStart);
            _m_start.tickUntil(() => pubTasks.inActionHeroList.Contains(HERO));
            _m_start.tickUntil(() => pubTasks.pubTaskDic.Count == 0 && !pubTasks.inActionHeroList.Contains(HERO));
            Assert.Contains("ActorRefId:[size:1[" + HERO + "]]", Assert.Single(_m_start.sent("GC2GS_022_002_PubTaskProcessing")));

            int from = _m_start.log.Count;
            GameStart.press(pub.wnd.btnRefresh);
            _m_start.ticks(5);
            Assert.True(_m_start.tipShown("PubTaskNotEnough", from));
            Assert.Empty(_m_start.sent("GC2GS_022_005_PubTaskCrystalRefresh"));
            GameStart.press(pub.wnd.btnClose);
            if (joined)
            {
                // the guild left as joined: its manage window's exit, confirmed
                GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildManage);
                _m_start.tickUntil(() => GUIWndGuildManage.instance.isShow);
                GameStart.press(GUIWndGuildManage.instance.wnd.btnGuildExit);
                _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
                GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
                _m_start.tickUntil(() => !guilds.IsGuildMember() && !GUIWndGuild.instance.isShow);
                GameStart.press(GUIWndGuildManage.instance.wnd.btnClose);
            }
            else
                GameStart.press(GUIWndGuild.instance.wnd.btnClose);
            _m_start.ticks(3);
        }

        // the forge window, opened as the forge building's menu opens the treasure window, its forge button the choice of
        // artifacts (the red tab, its artifact chosen), whose forge opens it
        private GUIWndBuildingTreasureForge _openForge()
        {
            GUIWndBuildingTreasure.instance.OpenWnd();
            _m_start.tickUntil(() => GUIWndBuildingTreasure.instance.isShow);
            GameStart.press(GUIWndBuildingTreasure.instance.wnd.btnForge);
            _m_start.tickUntil(() => GUIWndBuildingTreasureForgeSelect.instance.isShow);
            _m_start.ticks(3);
            GameStart.press(GUIWndBuildingTreasureForgeSelect.instance.wnd.btnForge);
            _m_start.tickUntil(() => GUIWndBuildingTreasureForge.instance.isShow);
            return GUIWndBuildingTreasureForge.instance;
        }

        // the forge window's forge (14/9): the forging's timer runs; the artifacts held as equipment before it
        private int _forge(GUIWndBuildingTreasureForge _forge)
        {
            int held = ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_ID).Count;
            GameStart.press(_forge.wnd.btnForge);
            _m_start.tickUntil(() => ItemMgr.instance.artifactTimerInfo?.getRemainSec() > 0 && _forge.wnd.goForgeTime.activeSelf);
            return held;
        }

        private void _closeForge(GUIWndBuildingTreasureForge _forge)
        {
            GameStart.press(_forge.wnd.btnClose);
            GameStart.press(GUIWndBuildingTreasureForgeSelect.instance.wnd.btnClose);
            _m_start.tickUntil(() => GUIWndBuildingTreasure.instance.isShow);
            GameStart.press(GUIWndBuildingTreasure.instance.wnd.btnClose);
            _m_start.ticks(3);
        }

        // Forging: the forge window's forge sends 14/9: the forging's timer runs, and at its end the artifact comes as a
        // piece of equipment (100/2) and 14/14 tells it.
        [Fact]
        public void ForgeAnArtifact()
        {
            GUIWndBuildingTreasureForge forge = _openForge();
            int from = _m_start.log.Count, held = _forge(forge);
            Assert.Equal(StandInHeroes.ARTIFACT_ID, ItemMgr.instance.artifactTimerInfo.getObjectId());
            _m_start.tickUntil(() => ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_ID).Count == held + 1
                && _m_start.tipShown("TreasureForgingSuccess", from), StandInHeroes.FORGE_SEC + 5);
            Assert.False(forge.wnd.goForgeTime.activeSelf);
            _closeForge(forge);
        }

        // A forging cancelled (the forge window's cancel, confirmed: 14/12): its timer ends at once (100/28 at 0), the
        // forge's buttons are back, and no artifact comes when its time would have run out.
        [Fact]
        public void ForgeCancelled()
        {
            GUIWndBuildingTreasureForge forge = _openForge();
            int from = _m_start.log.Count, held = _forge(forge);
            GameStart.press(forge.wnd.btnCancel);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => ItemMgr.instance.artifactTimerInfo.getRemainSec() == 0 && forge.wnd.goBtn.activeSelf, 2);
            _m_start.ticks(30 * StandInHeroes.FORGE_SEC);
            Assert.Equal(held, ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_ID).Count);
            Assert.False(_m_start.tipShown("TreasureForgingSuccess", from));
            _closeForge(forge);
        }

        // A forging finished free: in its last half (the VIP row's free time) the forge window shows its free button
        // in place of the speed-up; pressed (14/13), the artifact comes at once (100/28 at 0, 100/2, 14/14).
        [Fact]
        public void ForgeFinishedFree()
        {
            GUIWndBuildingTreasureForge forge = _openForge();
            int from = _m_start.log.Count, held = _forge(forge);
            _m_start.tickUntil(() => forge.wnd.btnAccelerate.activeSelf);
            _m_start.tickUntil(() => forge.wnd.btnFree.activeSelf);
            GameStart.press(forge.wnd.btnFree);
            _m_start.tickUntil(() => ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_ID).Count == held + 1
                && _m_start.tipShown("TreasureForgingSuccess", from) && forge.wnd.goBtn.activeSelf, 2);
            Assert.False(_m_start.thrownSince(from));
            _closeForge(forge);
        }

        // a forging sped up from the forge window's speed-up (the speed-up window, its list's action _speedUp): the
        // artifact comes at once
        private void _forgeSpedUp(GUIWndBuildingTreasureForge _forge, System.Action<GuiWndSpeedUpGird> _speedUp)
        {
            int held = this._forge(_forge);
            GameStart.press(_forge.wnd.btnAccelerate);
            _m_start.tickUntil(() => GuiWndSpeedUp.instance.isShow);
            _speedUp(_part<GuiWndSpeedUpGird>(GuiWndSpeedUp.instance, "buildGird"));
            _m_start.tickUntil(() => ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_ID).Count == held + 1 && _forge.wnd.goBtn.activeSelf, 2);
            if (GuiWndSpeedUp.instance.isShow)
                GameStart.press(GuiWndSpeedUp.instance.wnd.closeBtn);
        }

        // An artifact one tier up: an artifact forged (sped up free); the first hero's artifact tab's slot opens the
        // equipment window on the artifacts, whose ascend opens the forge window on the artifact's tiers; its upgrade
        // (14/4: the window names no piece) promotes the account's artifact to the next tier (14/5).
        [Fact]
        public void ArtifactOneTierUp()
        {
            GUIWndBuildingTreasureForge forge = _openForge();
            _forgeSpedUp(forge, g => g._onClickFreeBtn(0));
            _closeForge(forge);
            int from = _m_start.log.Count, promoted = ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_NEXT_ID).Count;
            GUIWndHeroInfoNEW info = _openHero();
            info.wnd.togList[(int)HeroInfoTogType.Artifact].togType.isOn = true;
            _m_start.ticks(3);
            GameStart.press(info.wnd.monoHeroArtifact.monoEquipArtifact.btnClick);
            GUIWndEquipInfo equip = SLGBasicUIWnd<GUIWndEquipInfo, GUIMonoEquipInfo>.instance;
            _m_start.tickUntil(() => equip.isShow);
            _m_start.ticks(3);
            GameStart.press(equip.wnd.btnAscend);
            _m_start.tickUntil(() => forge.isShow);
            GameStart.press(forge.wnd.btnUpgrade);
            _m_start.tickUntil(() => ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_NEXT_ID).Count == promoted + 1);
            Assert.Contains("EquipSid: 0", Assert.Single(_m_start.sent("GC2GS_014_004_EquipStarLevelUp")));
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(forge.wnd.btnClose);
            GameStart.press(equip.wnd.btnClose);
            _closeHero(info);
        }

        // A forging sped up from the forge window's speed-up (the speed-up window): with a speed-up item (23/3, its
        // time more than the forging's left), with gems (23/1) and free (23/2), each ends it at once: the artifact comes.
        [Fact]
        public void ForgeSpedUp()
        {
            GUIWndBuildingTreasureForge forge = _openForge();
            int from = _m_start.log.Count, items = ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID);
            _forgeSpedUp(forge, g => g._onClickDoneBtn(_part<List<ItemInfo>>(g, "infoList").FindIndex(i => i.itemRef.Id == StandInMail.SPEED_UP_ITEM_ID)));
            _forgeSpedUp(forge, g => g._onClickDiamondSpeedBtn(0));
            _forgeSpedUp(forge, g => g._onClickFreeBtn(0));
            Assert.Equal(items - 1, ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID));
            Assert.Equal(new[] { "GC2GS_023_003_TimerItemSpeedUp", "GC2GS_023_001_TimerCrystalSpeedUp", "GC2GS_023_002_TimerFreeSpeedUp" },
                new[] { "GC2GS_023_003_TimerItemSpeedUp", "GC2GS_023_001_TimerCrystalSpeedUp", "GC2GS_023_002_TimerFreeSpeedUp" }.Where(m => _m_start.sent(m).Count > 0));
            Assert.False(_m_start.thrownSince(from));
            _closeForge(forge);
        }

        // The altar draw: the altar window opened from the altar building's menu; its window has no draw button, so
        // the first draw is the call the tree makes (DrawCardMgr.Send_027_002_AltarHero): 27/2 answers the altar's
        // card, the altar's effect plays and the result window shows it, the card in the bag (100/2); the result
        // window's again button draws once more; a ten-draw gives ten cards.
        [Fact]
        public void AltarDraw()
        {
            GameStart.press(_menu(EnumBuildingType.Altar).altarBtn);
            _m_start.tickUntil(() => GUIWndAltar.instance.isShow);
            int cards = ItemMgr.instance.GetItemCount(HERO);
            Assert.True(DrawCardMgr.instance.Send_027_002_AltarHero(EnumAltarType.Normal, DrawTimesType.Once));
            _m_start.tickUntil(() => GUIWndAltarAcquire.instance.isShow);
            Assert.Equal(cards + 1, ItemMgr.instance.GetItemCount(HERO));

            GameStart.press(GUIWndAltarAcquire.instance.wnd.btnAgain);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(HERO) == cards + 2 && GUIWndAltarAcquire.instance.isShow);
            Assert.Equal(2, _m_start.sent("GC2GS_027_002_AltarHero").Count);
            GameStart.press(GUIWndAltarAcquire.instance.wnd.btnClose);
            _m_start.ticks(5);
            Assert.True(DrawCardMgr.instance.Send_027_002_AltarHero(EnumAltarType.Normal, DrawTimesType.Ten));
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(HERO) == cards + 12 && GUIWndAltarAcquire.instance.isShow);
            GameStart.press(GUIWndAltarAcquire.instance.wnd.btnClose);
            GUIWndAltar.instance.hideWnd();
            CityBuildGuiWndBuildingFuncMenu.instance.hideWnd();
            _m_start.ticks(3);
        }
    }
}
