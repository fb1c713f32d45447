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

        internal static T _part<T>(object _wnd, string _name)
        {
            return (T)_wnd.GetType().GetField(_name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_wnd);
        }

        // the hero list from the main window's hero button, a hero's icon tapped (the first hero's by default): its details
        internal GUIWndHeroInfoNEW _openHero(int _hero = HERO)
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
        internal static CityBuildGuiMonoBuildingFuncMenu _menu(EnumBuildingType _type)
        {
            CityBuildGuiWndBuildingFuncMenu.instance.openWnd(CityBuildModel.instance.GetBuildingInfoByBuildingType(_type), null);
            return CityBuildGuiWndBuildingFuncMenu.instance.wnd;
        }

        internal void _closeHero(GUIWndHeroInfoNEW _info)
        {
            GameStart.press(_info.wnd.btnClose);
            GameStart.press(GUIWndHeroListNew.instance.wnd.btnClose);
            _m_start.ticks(3);
        }

        // The hero list lists the account's two heroes; an icon opens its hero's details on the rune and
        // level tab, whose army button shows and hides its popup, and the skill tab shows the skill of the hero's star with its description, whose tap opens its detail with its levels, and
        // opens it again once it was closed.
        [Fact]
        public void HeroListDetailsAndSkills()
        {
            GUIWndHeroInfoNEW info = _openHero();
            Assert.Equal(HERO, info.CurHeroData.hero_id);
            Assert.Equal(new[] { HERO, StandInHeroes.SECOND_HERO_ID }, info.HeroList.ConvertAll(h => h.hero_id).ToArray());
            Assert.Equal(HeroInfoTogType.Rune, info.togType);
            Assert.True(info.wnd.monoHeroRune.gameObject.activeSelf);
            // its power, its attributes weighed (PowerCalculateWeightDoc)
            Assert.True(info.CurHeroData.FightPower > 0);
            Assert.Equal(info.CurHeroData.FightPower.ToString(), info.wnd.monoHeroPreview.txtPower.text);
            Assert.DoesNotContain(new UnityEngine.Component[] { info.wnd.monoHeroUpgradeStar, info.wnd.monoHeroEquip, info.wnd.monoHeroArtifact }, v => v.gameObject.activeInHierarchy);
            // the army's popup hidden, its button shows it with the soldiers the hero carries, and hides it again
            GUIMonoSubHeroPreview preview = info.wnd.monoHeroPreview;
            Assert.False(preview.txtArm.gameObject.activeInHierarchy);
            GameStart.press(preview.btnArm);
            Assert.True(preview.txtArm.gameObject.activeInHierarchy);
            GameStart.press(preview.btnArm);
            Assert.False(preview.txtArm.gameObject.activeInHierarchy);

            info.wnd.togList[(int)HeroInfoTogType.Skill].togType.isOn = true;
            _m_start.ticks(3);
            Assert.Equal(HeroInfoTogType.Skill, info.togType);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("Volley"), info.wnd.monoHeroSkillInfo.monoActiveSkill.txtSkillName.text);
            // with its description (its SkillLevel row's Desc)
            Assert.False(string.IsNullOrEmpty(info.wnd.monoHeroSkillInfo.monoActiveSkill.txtSkillDesc.text));
            // the skill tapped opens its detail, in place of the hero's preview
            GameStart.press(info.wnd.monoHeroSkillInfo.monoActiveSkill.btnGo);
            Assert.True(info.wnd.monoHeroSkillInfo.monoSkilldetail.gameObject.activeInHierarchy);
            Assert.False(info.wnd.monoHeroPreview.gameObject.activeInHierarchy);
            // its header shows the skill's name
            Assert.True(info.wnd.monoHeroSkillInfo.monoSkilldetail.monoSkilldetail.txtSkillName.gameObject.activeInHierarchy);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("Volley"), info.wnd.monoHeroSkillInfo.monoSkilldetail.monoSkilldetail.txtSkillName.text);
            // its levels listed, a row each of the hero's active skills (ActorLvl, by star)
            Assert.Equal(ActorLvlTable.ActorLvlsByKey(HERO).ActiveSkillIdLength, info.wnd.monoHeroSkillInfo.monoSkilldetail.monoSkillDescList
                .Count(r => r.gameObject.activeInHierarchy && r.txtAttr.text.Contains("Lv.")));
            // closed by its close button, the skill tapped again opens it again
            GameStart.press(info.wnd.monoHeroSkillInfo.monoSkilldetail.btnClose);
            Assert.True(info.wnd.monoHeroPreview.gameObject.activeInHierarchy);
            GameStart.press(info.wnd.monoHeroSkillInfo.monoActiveSkill.btnGo);
            Assert.True(info.wnd.monoHeroSkillInfo.monoSkilldetail.gameObject.activeInHierarchy);
            _closeHero(info);
        }

        // Level up (4/2): the quick level-up asks the exp of the levels up to the lord's, and the hero reaches the lord's level,
        // its power grown (ActorLvl's growth), and the first team's, which holds it (8/9); at the lord's level the level-up's
        // buttons are hidden, its tip (HeroLevelUpTips2) shown, and nothing more is sent. The second hero, raised by the one level's
        // button to one level below the lord's, shows no quick level-up, nor its cost and level count.
        [Fact]
        public void LevelUpThenItsButtonsHideAtTheLordsLevel()
        {
            GUIWndHeroInfoNEW info = _openHero();
            Assert.Equal(1, info.CurHeroData.Level);
            int power = info.CurHeroData.FightPower;
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            long teamPower = team.FightingPower;
            GameStart.press(info.wnd.monoHeroRune.btnUpgradeQuick);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(HERO).Level == CharacterMgr.instance.PlayerLevel);
            Assert.Equal(0, HeroModule.BizHero.GetDataHero(HERO).Exp);
            Assert.True(HeroModule.BizHero.GetDataHero(HERO).FightPower > power);
            _m_start.tickUntil(() => team.FightingPower > teamPower);

            // once the level-up's bar has filled, the level-up's buttons give way to the lord's level's tip
            _m_start.tickUntil(() => info.wnd.monoHeroRune.btnUpgradeOne.GetComponent<UnityEngine.UI.Button>().interactable);
            _m_start.ticks(10);
            Assert.False(info.wnd.monoHeroRune.btnUpgradeOne.activeInHierarchy || info.wnd.monoHeroRune.btnUpgradeQuick.activeInHierarchy);
            Assert.True(info.wnd.monoHeroRune.txtMaxLvl.gameObject.activeInHierarchy);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("HeroLevelUpTips2"), info.wnd.monoHeroRune.txtMaxLvl.text);
            Assert.Single(_m_start.sent("GC2GS_004_002_ActorLvlUp"));
            Assert.Equal(CharacterMgr.instance.PlayerLevel, HeroModule.BizHero.GetDataHero(HERO).Level);
            _closeHero(info);

            info = _openHero(StandInHeroes.SECOND_HERO_ID);
            for (int level = HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).Level; level < CharacterMgr.instance.PlayerLevel - 1; level++)
            {
                GameStart.press(info.wnd.monoHeroRune.btnUpgradeOne);
                _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).Level > level);
            }
            _m_start.ticks(10);
            GUIMonoSubHeroRune rune = info.wnd.monoHeroRune;
            Assert.True(rune.btnUpgradeOne.activeInHierarchy && rune.txtUpgradeOne.gameObject.activeInHierarchy);
            Assert.False(rune.btnUpgradeQuick.activeInHierarchy || rune.txtUpgradeQuick.gameObject.activeInHierarchy || rune.txtQuickLvl.gameObject.activeInHierarchy);
            _closeHero(info);
        }

        // Star up (4/8) of the second hero with its cards, in the first team's first slot (the team window) for it, its details
        // opened after the first hero's (on the star tab), the gold cost's tip and the card cost's details shown at their
        // press, each with its item's icon (the card's with its description and its hero's camp), the details' view opening the hero's preview with its active skill (and its description) and no fate: star 2, its
        // second star and its gain shown, its power and accuracy grown, and the team's (8/9), no exception; the third star
        // costs more gold than the lord has: refused. The first hero takes its slot back.
        [Fact]
        public void StarUpThenRefusedForGold()
        {
            GUIWndTeamEdit edit = _openTeamEdit(_m_start);
            _putInTheFirstSlot(edit, StandInHeroes.SECOND_HERO_ID);
            GameStart.press(edit.wnd.btnClosed);
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            long teamPower = team.FightingPower;
            GUIWndHeroInfoNEW info = _openHero();
            info.wnd.togList[(int)HeroInfoTogType.UpgradeStar].togType.isOn = true;
            _m_start.ticks(3);
            _closeHero(info);
            info = _openHero(StandInHeroes.SECOND_HERO_ID);
            info.wnd.togList[(int)HeroInfoTogType.UpgradeStar].togType.isOn = true;
            _m_start.ticks(3);
            Assert.True(info.wnd.monoHeroUpgradeStar.monoPackItem0.gameObject.activeInHierarchy && info.wnd.monoHeroUpgradeStar.monoPackItem1.gameObject.activeInHierarchy);
            // the gold cost, held, shows its tip when pressed
            int tip = _m_start.log.Count;
            GameStart.press(info.wnd.monoHeroUpgradeStar.btnCondition1);
            _m_start.tickUntil(() => GUIWndItemToolTip.instance.isShow);
            Assert.True(GUIWndItemToolTip.instance.wnd.itemMono.gameObject.activeInHierarchy);
            Assert.False(_m_start.thrownSince(tip));
            GUIWndItemToolTip.instance.hideWnd();
            int from = _m_start.log.Count;
            // the card cost, pressed, shows the card's details (its skill level: the hero's quality's stars)
            GameStart.press(info.wnd.monoHeroUpgradeStar.btnCondition0);
            _m_start.tickUntil(() => GUIWndCardDetails.instance.isShow);
            Assert.True(GUIWndCardDetails.instance.wnd.monoItem.gameObject.activeInHierarchy);
            // the card's description (its Item row's Des) and its hero's camp (his Actor row's) shown
            Assert.DoesNotContain(new[] { GUIWndCardDetails.instance.wnd.txtDetail, GUIWndCardDetails.instance.wnd.txtClamp }, t => string.IsNullOrEmpty(t.text));
            // its view opens the hero's preview, which shows the hero's active skill
            GameStart.press(GUIWndCardDetails.instance.wnd.btnView);
            _m_start.tickUntil(() => GUIWndHeroInfoPreviewNEW.instance.isShow);
            GUIMonoSubSkillItem skill = GUIWndHeroInfoPreviewNEW.instance.wnd.monoSubHeroDetailInfo.monoActiveSkill;
            Assert.True(skill.txtSkillName.gameObject.activeInHierarchy);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("Volley"), skill.txtSkillName.text);
            Assert.False(string.IsNullOrEmpty(skill.txtSkillDesc.text));
            // the hero has no fate: none of a fate's texts shown
            Assert.False(GUIWndHeroInfoPreviewNEW.instance.wnd.monoSubHeroDetailInfo.txtFateBuff.gameObject.activeInHierarchy);
            GameStart.press(GUIWndHeroInfoPreviewNEW.instance.wnd.btnClose);
            GUIWndCardDetails.instance.hideWnd();
            int power = HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).FightPower, stars = _m_start.sent("GC2GS_004_008_ActorStar").Count;
            GameStart.press(info.wnd.monoHeroUpgradeStar.btnUpgradeStar);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).StarLevel == 2);
            _m_start.ticks(3);
            Assert.True(info.wnd.monoHeroPreview.goStars[1].activeSelf);
            Assert.False(_m_start.thrownSince(from));
            // the star's gain (its HeroStar row) shown with the power it adds
            Assert.True(HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).FightPower > power);
            _m_start.tickUntil(() => team.FightingPower > teamPower);
            Assert.Contains(EnumAttribute.percisionValue, _part<Dictionary<EnumAttribute, float>>(GUIWndRuneAttributeView.instance, "itemInfoList").Keys);
            // the star tab's accuracy: its two stars' (summed from star 0, which adds none)
            int quality = (int)ActorTable.ActorsByKey(StandInHeroes.SECOND_HERO_ID).HeroQuality * 1000;
            float accuracy = HeroStarTable.HeroStarsByKey(quality + 1).PercisionValue + HeroStarTable.HeroStarsByKey(quality + 2).PercisionValue;
            Assert.Equal("+" + (accuracy / 100).ToString("0.##") + "%", info.wnd.monoHeroUpgradeStar.txtCurPercision.text);

            from = _m_start.log.Count;
            GameStart.press(info.wnd.monoHeroUpgradeStar.btnUpgradeStar);
            _m_start.ticks(10);
            Assert.True(_m_start.tipShown("InsufficientCondition", from));
            Assert.Equal(stars + 1, _m_start.sent("GC2GS_004_008_ActorStar").Count);
            _closeHero(info);
            edit = _openTeamEdit(_m_start);
            _putInTheFirstSlot(edit, HERO);
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
        }

        // A campaign level: the second hero put into the first team's empty second slot from the team window (8/3, the
        // slot of the heroes' army) and given soldiers by its one-click supply (4/3); the chapter window from the main
        // window's level button, the level's go, the fight (energy and attempts pass) and the team's battle button: 8/13,
        // the level's battle stage (NewBattleStage, BattleControllerMono.CreateLevelBattle) with both heroes and its view
        // (each side's hero with its life bar), no skip (the level not cleared yet): fought to its end, won, 16/6 commits it
        // and the level's progress arrives; the result window's quit goes back to the chapter
        // in the city. There the level's
        // sweep (16/2, after the three-star win) shows its one round and counts the attempt (16/5), and the chapter's
        // first star box, reached by the stars, is taken (16/3, 16/7) with its reward; from the battle on, no exception is logged. The second hero leaves the team
        // again (its discharge in the slot's hero list, 8/4). Each bundle its windows loaded is in the local version set.
        [Fact]
        public void CampaignLevelAndItsBattle()
        {
            int start = _m_start.log.Count;
            GUIWndTeamEdit edit = _openTeamEdit(_m_start);
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            GameStart.press(_heroInSlotList(edit, 1, StandInHeroes.SECOND_HERO_ID).btnSelect);
            _m_start.tickUntil(() => team.HeroList[1].HeroID == StandInHeroes.SECOND_HERO_ID);
            // the hero's portrait in his slot, none in an empty one
            Assert.True(edit.wnd.teamDetailItemList[1].heroIconItem.gameObject.activeInHierarchy && !edit.wnd.teamDetailItemList[2].heroIconItem.gameObject.activeInHierarchy);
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
            Assert.True(battle.wnd.myBattlePlayerHalo.btnHalo.activeInHierarchy && battle.wnd.enemyBattlePlayerHalo.btnHalo.activeInHierarchy);
            // no pet skill in the team, no wall in a level: no skill buttons, no wall bar
            Assert.DoesNotContain(new[] { battle.wnd.btnSkill1, battle.wnd.btnSkill2, battle.wnd.sldWallHp.gameObject }, p => p.activeInHierarchy);

            // a level not cleared yet shows no skip (GUIWndBattle.ShowWnd): the battle is fought to its end
            Assert.False(battle.wnd.btnSkip.activeSelf);
            _m_start.tickUntil(() => LevelMgr.instance.GetLevelProgress(StandInHeroes.LEVEL_ID) != null, 60);
            Assert.True(BattleControllerMono.Instance.CurrentBattle.IsOver);
            Assert.Contains("Star: 3", Assert.Single(_m_start.sent("GC2GS_016_006_LevelCommit")));
            Assert.Equal(3, LevelMgr.instance.GetLevelProgress(StandInHeroes.LEVEL_ID).evaluate);

            var result = SLGBasicUIWnd<DMGGUIWndBattleResult, DMGGUIMonoBattleResult>.instance;
            _m_start.tickUntil(() => result.isShow && result.wnd.goScrollItem.activeSelf);
            // a shown row for each hero's exp
            Assert.Equal(LevelMgr.instance.GetActorExpList().Count, result.wnd.monoHeroUpgradeGrid.itemContainer.GetComponentsInChildren<GUIMonoHeroUpgradeItem>().Length);
            // won: none of the loss's shortcuts to the buildings
            Assert.DoesNotContain(new[] { result.wnd.btnHero, result.wnd.btnOrdnance, result.wnd.btnCollege, result.wnd.btnAstrology, result.wnd.btnBarracks }, b => b.activeInHierarchy);
            GameStart.press(result.wnd.battleQuitBtn);
            _m_start.tickUntil(() => Host.Program.stageName() == "WCGGStageMain" && GUIWndChapter.instance.isShow, 20);
            // the normal chapters' page: the elite chapter's card hidden
            Assert.False(_part<List<GUIWndSubChapter>>(GUIWndChapter.instance, "_m_lEliteItemWndList")[0].wnd.gameObject.activeInHierarchy);

            // the level, won with three stars, swept once (16/2): its round shown (Win_RushResult), its attempts counted (16/5)
            int attempts = LevelMgr.instance.GetLevelProgress(StandInHeroes.LEVEL_ID).attempts;
            GameStart.press(_part<List<GUIWndSubLevel>>(GUIWndChapter.instance, "_m_lItemWndList")[0].wnd.btnGo);
            _m_start.tickUntil(() => GUIWndDungeonInfo.instance.isShow);
            Assert.True(GUIWndDungeonInfo.instance.wnd.goSweepBtn.activeSelf);
            GameStart.press(GUIWndDungeonInfo.instance.wnd.btnSweep);
            _m_start.tickUntil(() => GUIWndRushResult.instance.isShow && LevelMgr.instance.GetLevelProgress(StandInHeroes.LEVEL_ID).attempts == attempts + 1);
            Assert.Single(_part<List<GC2GS.GC2GS_ItemGroup>>(GUIWndRushResult.instance, "rewardList"));
            GameStart.press(GUIWndRushResult.instance.wnd.btnClose);
            GameStart.press(GUIWndRushResult.instance.wnd.btnClose);
            GameStart.press(GUIWndDungeonInfo.instance.wnd.btnClose);
            // the chapter's star box of one star, reached (16/1, 16/7), taken (its details' take, 16/3): its rune stone in the bag
            GUIWndRewardBoxItem box = _part<List<GUIWndRewardBoxItem>>(GUIWndChapter.instance, "wndRewardBoxList")[0];
            _m_start.tickUntil(() => box.Box.state == RewardBoxState.Reach);
            int stones = ItemMgr.instance.GetItemCount(StandInHeroes.RUNE_MATERIAL);
            GameStart.press(box.wnd.btnClick);
            _m_start.tickUntil(() => GUIWndChapterBagInfo.instance.isShow);
            GameStart.press(GUIWndChapterBagInfo.instance.wnd.btnReach);
            _m_start.tickUntil(() => box.Box.state == RewardBoxState.Recieved && ItemMgr.instance.GetItemCount(StandInHeroes.RUNE_MATERIAL) == stones + 1);
            // the chapter's rewards (its reward button, placeholder Win_DungeonReward): a slot a star box, each its rune stone
            GameStart.press(GUIWndChapter.instance.wnd.btnReward);
            _m_start.tickUntil(() => GUIWndDungeonReward.instance.isShow);
            List<GUIWndBackpackItem> rewards = _part<List<GUIWndBackpackItem>>(GUIWndDungeonReward.instance, "_m_lItemList");
            Assert.Equal(StandInHeroes.CHAPTER_BOX_STARS.Length, rewards.Count(r => r.wnd.gameObject.activeInHierarchy && r.ItemData.itemRef.Id == StandInHeroes.RUNE_MATERIAL));
            GameStart.press(GUIWndDungeonReward.instance.wnd.btnClose);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(GUIWndChapter.instance.wnd.btnClose);
            _m_start.ticks(3);

            edit = _openTeamEdit(_m_start);
            GameStart.press(_heroInSlotList(edit, 1, StandInHeroes.SECOND_HERO_ID).btnDischarge);
            _m_start.tickUntil(() => team.HeroList[1].HeroID == 0);
            // his slot no longer names him
            Assert.False(edit.wnd.teamDetailItemList[1].txtHeroName.gameObject.activeInHierarchy);
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
            // each bundle its windows loaded is in the local version set: the heroes' and the archers' icons (ui/sprite_1001,
            // 1002, 3001), the common images (ui/sprite_40000: the loading's army type)
            lock (_m_start.log)
                Assert.DoesNotContain(_m_start.log.Skip(start), l => l.Contains("本地版本信息也不存在"));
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

        // The expedition (its battle button shown, not the wall's, the garrison's, the march's or the gathering's) and its second team (no hero
        // in it) chosen by its tab, its engine slot not edited here (no add for its empty slot): the battle button is refused ("TeamNoHero")
        // and 8/13 is not sent.
        [Fact]
        public void CampaignTeamWithNoHero()
        {
            GUIWndTeamExpedition team = _openExpedition();
            Assert.True(team.wnd.teamDetailSiegeItem.gameObject.activeInHierarchy && team.wnd.btnBattleLevel.activeInHierarchy);
            Assert.DoesNotContain(new[] { team.wnd.btnCityWallGarrision, team.wnd.btnCityWallRetreat, team.wnd.btnGarrisonRecall, team.wnd.btnBattle, team.wnd.btnRetreat }, b => b.activeInHierarchy);
            GameStart.press(team.wnd.teamListItemList[1].btnTeam);
            _m_start.ticks(3);
            Assert.Equal(1, team.SelectTeam);
            Assert.Equal(0, BattleTeamMgr.instance.GetBattleTeamInfo(1).OrdnanceID);
            Assert.False(team.wnd.teamDetailSiegeItem.btnAdd.activeInHierarchy || team.wnd.teamDetailSiegeItem.btnLock.activeInHierarchy);
            // nor the engine's name (none in that team)
            Assert.False(team.wnd.teamDetailSiegeItem.txtHeroName.gameObject.activeInHierarchy);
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
        internal static GUIWndTeamEdit _openTeamEdit(GameStart _start)
        {
            GameStart.press(GUIWndMain.instance.wnd.btnBattleTeam);
            GUIWndTeamEdit edit = SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance;
            _start.tickUntil(() => edit.isShow);
            _start.ticks(3);
            return edit;
        }

        // the team window's slot tapped (its hero, or its add button when empty): _hero's item in the hero list it opens
        private GUIMonoHeroSelectItem _heroInSlotList(GUIWndTeamEdit _edit, int _slot, int _hero)
        {
            return _heroInSlotList(_m_start, _edit, _edit.wnd.teamDetailItemList[_slot], _hero);
        }

        // the same in a window of the team's slots (the arena's team edit too): _slot tapped, _hero's item in its list
        internal static GUIMonoHeroSelectItem _heroInSlotList(GameStart _start, object _edit, GUIMonoTeamDetailItem _slot, int _hero)
        {
            GameStart.press(_slot.goHeroInfo.activeSelf ? _slot.goHeroInfo : _slot.btnAdd);
            _start.ticks(3);
            GUIWndHeroSelectGrid grid = _part<GUIWndHeroSelectGrid>(_edit, "_m_HeroSelectGrid");
            return grid.getIndexItem(_part<List<HeroModule.DataHero>>(grid, "sortHeroList").FindIndex(h => h.hero_id == _hero)).wnd;
        }

        // _hero chosen for the team window's first slot: 8/3, then the team's 8/9
        private void _putInTheFirstSlot(GUIWndTeamEdit _edit, int _hero)
        {
            GameStart.press(_heroInSlotList(_edit, 0, _hero).btnSelect);
            _m_start.tickUntil(() => BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE).HeroList[0].HeroID == _hero);
        }

        // Arranging a team from the main window's team button: with the third slot's hero list open, the second hero takes
        // the first hero's slot in the first team (its list shown at the first slot's tap), leading its soldiers, then the
        // first hero takes it back; the hero list closes with its rows and tabs.
        [Fact]
        public void ArrangeATeam()
        {
            GUIWndTeamEdit edit = _openTeamEdit(_m_start);
            GameStart.press(edit.wnd.teamDetailItemList[2].btnAdd);
            _m_start.ticks(3);
            _putInTheFirstSlot(edit, StandInHeroes.SECOND_HERO_ID);
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            Assert.Equal(StandInStartingCity.TEAM_SOLDIERS, team.HeroList[0].ArmyQuanity);
            Assert.Equal(-1, BattleTeamMgr.instance.IsHeroInBattleTeam(HERO));
            Assert.Contains("RefId: " + StandInHeroes.SECOND_HERO_ID, _m_start.sent("GC2GS_008_003_TeamIntoBattle").Last());

            _putInTheFirstSlot(edit, HERO);
            Assert.Equal(StandInStartingCity.TEAM_TYPE, BattleTeamMgr.instance.IsHeroInBattleTeam(HERO));
            _m_start.ticks(3);
            Assert.False(edit.wnd.heroSelectGrid.gameObject.activeInHierarchy || edit.wnd.togAll.gameObject.activeInHierarchy);
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
        }

        // Two slots of the first team swapped in the team window (8/7): the first hero dragged from its slot onto the
        // empty second (the slots' drag and drop handlers), then back; the team's 8/9 moves it with its soldiers.
        [Fact]
        public void SwapTwoSlots()
        {
            GUIWndTeamEdit edit = _openTeamEdit(_m_start);
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            int soldiers = team.HeroList[0].ArmyQuanity;
            foreach (int[] move in new[] { new[] { 0, 1 }, new[] { 1, 0 } })
            {
                GUITeamDetailMoveMono hero = edit.wnd.teamDetailItemList[move[0]].goHeroInfo.GetComponent<GUITeamDetailMoveMono>();
                hero.OnBeginDrag(new UnityEngine.EventSystems.PointerEventData(null));
                edit.wnd.teamDetailItemList[move[1]].teamDropMeMono.OnDrop(new UnityEngine.EventSystems.PointerEventData(null));
                hero.OnEndDrag(new UnityEngine.EventSystems.PointerEventData(null));
                _m_start.tickUntil(() => team.HeroList[move[1]].HeroID == HERO && team.HeroList[move[0]].HeroID == 0);
                Assert.Equal(soldiers, team.HeroList[move[1]].ArmyQuanity);
            }
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
        }

        // The soldier select window for the first hero's archers (no window of the tree opens it: opened by its ShowWnd): its detail
        // shows the archers' icon on its icon image and their quality's frame on its frame image.
        [Fact]
        public void SoldierSelectShowsTheIconInItsFrame()
        {
            int from = _m_start.log.Count;
            GUIWndSoliderSelect select = GUIWndSoliderSelect.instance;
            select.ShowWnd(HERO, StandInStartingCity.SOLDIER_ID, 0);
            _m_start.tickUntil(() => select.isShow && select.wnd.imgIcon.sprite != null && select.wnd.imgFrame.sprite != null);
            Actor archers = ActorTable.ActorsByKey(StandInStartingCity.SOLDIER_ID);
            StructGuildFlag frame = StringUtil.GetArmyFrameTexture(archers.HeroQuality);
            Assert.Equal(WCGGSpriteIndex.getObjName(archers.Icon.Value.MainId, archers.Icon.Value.SubId), select.wnd.imgIcon.sprite.name);
            Assert.Equal(WCGGSpriteIndex.getObjName(frame.MainId, frame.SubId), select.wnd.imgFrame.sprite.name);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(select.wnd.btnClose);
            _m_start.ticks(3);
        }

        // The siege engine on the first team and off again (8/5, 8/6): the engine raised one level first if at level 0 (its
        // buttons show above level 0: the ordnance's window, its engine's row opens the engine's window, 3/12); the team window's
        // engine slot (shown) opens the engines, whose equip puts it on the team (8/9) and closes them; the slot then shows the
        // engine, which opens them again, and their discharge takes it off (8/9).
        [Fact]
        public void SiegeEngineOnATeamAndOff()
        {
            GUIMonoBuildingApparatusNew engineWnd = ArmyJobTests.openEngine(_m_start, out ApparatusItemModel engine);
            int level = engine.RefData.AppLv;
            if (level == 0)
            {
                GameStart.press(engineWnd.apparatusReadyUpgradeInfo.upgradeBtn);
                _m_start.tickUntil(() => engine.RefData.AppLv == level + 1 && engine.UpgradeTime == 0);
                // its reply showed the main window (the upgrade running): the engine's window opened again
                ArmyJobTests.openEngine(_m_start, out engine);
            }
            ArmyJobTests.closeEngine(_m_start);

            GUIWndTeamEdit edit = _openTeamEdit(_m_start);
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            GameStart.press(edit.wnd.teamDetailSiegeItem.btnAdd);
            _m_start.ticks(3);
            GUIMonoSiegeEquipMentItem item = edit._m_SiegeEquipMentItemList[0].wnd;
            GameStart.press(item.btnEquip);
            _m_start.tickUntil(() => team.OrdnanceID == (int)engine.RefData.AppType);
            _m_start.ticks(3);
            Assert.False(item.gameObject.activeInHierarchy);
            // the slot names the engine by its name's language row, not by its number key
            Assert.Contains("Magic Gun", edit.wnd.teamDetailSiegeItem.txtHeroName.text);
            GameStart.press(edit.wnd.teamDetailSiegeItem.goHeroInfo);
            _m_start.tickUntil(() => item.btnDischarge.activeInHierarchy);
            GameStart.press(item.btnDischarge);
            _m_start.tickUntil(() => team.OrdnanceID == 0);
            // the engine taken off: its add shown again, its name no longer
            _m_start.tickUntil(() => edit.wnd.teamDetailSiegeItem.btnAdd.activeInHierarchy);
            Assert.False(edit.wnd.teamDetailSiegeItem.txtHeroName.gameObject.activeInHierarchy);
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
        }

        // A pet's skill in the first team's first skill slot and out of it (8/10, 8/11): the pet school's skill learnt one
        // level first if at level 0 (17/1: the window refuses a skill at level 0; the army's job learns it to its top); the team
        // window's first skill slot opens the pet skills, whose equip puts the skill in the slot (8/9) and whose discharge (shown
        // for a slot holding one) takes it out (8/9), its name gone with its icon.
        [Fact]
        public void PetSkillInATeamAndOut()
        {
            GameStart.press(_menu(EnumBuildingType.PetSchool).petSchoolBtn.gameObject);
            _m_start.tickUntil(() => GUIWndAstrologyTree.instance.isShow);
            AstrologyItemModel skill = AstrologyModel.instance.GetCurrentScienceItemModelBySciencId(StandInArmy.ASTROLOGY_TYPE_ID);
            if (skill.RefData.SkillLv == 0)
            {
                GameStart.press(GUIWndAstrologyTree.instance.wnd.monoItemlist[0].enterBtn);
                _m_start.tickUntil(() => GUIWndAstrologyResearch.instance.isShow);
                GameStart.press(GUIWndAstrologyResearch.instance.wnd.readyUpgradeInfo.upgradeBtn);
                _m_start.tickUntil(() => skill.RefData.SkillLv == 1 && skill.UpgradeTime == 0);
                // its reply showed the main window (the research running): the pet school opened again
                GameStart.press(_menu(EnumBuildingType.PetSchool).petSchoolBtn.gameObject);
                _m_start.tickUntil(() => GUIWndAstrologyTree.instance.isShow);
            }
            GameStart.press(GUIWndAstrologyTree.instance.wnd.closeBtn);

            GUIWndTeamEdit edit = _openTeamEdit(_m_start);
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            var select = SLGBasicUIWnd<GUIWndAstrologySelect, GUIMonoAstrologySelect>.instance;
            GameStart.press(edit.wnd.btnTeamSkill1);
            _m_start.tickUntil(() => select.isShow);
            Assert.True(select.wnd.equipAstrologyItem.gameObject.activeInHierarchy && !select.wnd.showAstrologyItem.gameObject.activeInHierarchy);
            Assert.False(select.wnd.btnDischarge.activeInHierarchy);
            GameStart.press(select.wnd.btnEquip);
            _m_start.tickUntil(() => team.WarSkillArrange1 == StandInArmy.ASTROLOGY_TYPE_ID && !select.isShow);
            GameStart.press(edit.wnd.btnTeamSkill1);
            _m_start.tickUntil(() => select.isShow);
            Assert.True(select.wnd.showAstrologyItem.gameObject.activeInHierarchy);
            GameStart.press(select.wnd.btnDischarge);
            _m_start.tickUntil(() => team.WarSkillArrange1 == 0 && !select.isShow);
            // the slot's add shown again, without the skill's name (nor, the slot unlocked, its lock tip)
            _m_start.tickUntil(() => edit.wnd.goAddFirstSkill.activeSelf);
            Assert.False(edit.wnd.txtFirstSkill.gameObject.activeInHierarchy || edit.wnd.txtSkillLock1.gameObject.activeInHierarchy);
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
        }

        // Runes: on the rune tab, the stage's first rune tapped opens its activation, which names it; activated with a rune stone
        // (4/5), the hero holds the rune.
        [Fact]
        public void ActivateARune()
        {
            int from = _m_start.log.Count;
            GUIWndHeroInfoNEW info = _openHero();
            GameStart.press(info.wnd.monoHeroRune.monoRuneView.runeItems[0].goSelect);
            GUIWndRuneActive active = SLGBasicUIWnd<GUIWndRuneActive, GUIMonoRuneActive>.instance;
            _m_start.tickUntil(() => active.isShow);
            // the rune and its two costs, the rune stone and the gold; the gold's tap tips it
            Assert.True(new[] { active.wnd.runeActiveItemMono, active.wnd.condRuneActiveItemOne, active.wnd.condRuneActiveItemTwo }.All(i => i.gameObject.activeInHierarchy));
            // the rune named (its HeroRune row's Name)
            Assert.False(string.IsNullOrEmpty(active.wnd.runeActiveItemMono.name.text));
            GameStart.press(active.wnd.condRuneActiveItemTwo.btnSelect);
            _m_start.tickUntil(() => SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>.instance.isShow);
            GameStart.press(active.wnd.btnActive);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(HERO).RuneInfoList.Exists(r => r.getItemId() == StandInHeroes.RUNES[0]));
            Assert.Contains("Index: 0", Assert.Single(_m_start.sent("GC2GS_004_005_ActorRune")));
            // the activation's effect (sfx 6000/1062) is a placeholder prefab naming WCGSfxMono: it plays
            lock (_m_start.log)
                Assert.DoesNotContain(_m_start.log.Skip(from), l => l.Contains("GetComponent<WCGSfxMono> Error!"));
            _closeHero(info);
        }

        // Rune stage up: the second hero holds the five runes of its next stage (the rune view shows no top stage's mark); the rune view's stage button opens
        // the stage window (the stage's rune, named, and its gold cost shown), whose upgrade sends 4/6: the hero reaches stage 1,
        // its runes to activate anew.
        [Fact]
        public void RuneStageUp()
        {
            GUIWndHeroInfoNEW info = _openHero(StandInHeroes.SECOND_HERO_ID);
            // below the top stage: no top stage's mark
            Assert.False(info.wnd.monoHeroRune.monoRuneView.maxStageLevel.activeInHierarchy);
            GameStart.press(info.wnd.monoHeroRune.monoRuneView.btnSkillSelect);
            GUIWndRuneStage stage = SLGBasicUIWnd<GUIWndRuneStage, GUIMonoRuneStage>.instance;
            _m_start.tickUntil(() => stage.isShow);
            // the stage's rune and its gold cost shown
            Assert.True(stage.wnd.runeActiveItemMono.gameObject.activeInHierarchy && stage.wnd.condGold.gameObject.activeInHierarchy);
            // the stage's rune named (its HeroRuneStage row's Name)
            Assert.False(string.IsNullOrEmpty(stage.wnd.runeActiveItemMono.name.text));
            GameStart.press(stage.wnd.btnUpgrade);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).RundStage == 1);
            Assert.Empty(HeroModule.BizHero.GetDataHero(StandInHeroes.SECOND_HERO_ID).RuneInfoList);
            Assert.False(stage.isShow);
            _closeHero(info);
        }

        // The rune one-key (the rune view's stage button, 4/7) on the first hero: the runes of its next stage not yet
        // active are all activated, its stage kept; pressed again with all five active, the stage goes one up and its
        // runes start anew.
        [Fact]
        public void RuneOneKey()
        {
            GUIWndHeroInfoNEW info = _openHero();
            int stage = HeroModule.BizHero.GetDataHero(HERO).RundStage, from = _m_start.log.Count;
            GameStart.press(info.wnd.monoHeroRune.monoRuneView.btnUpgradeStage);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(HERO).RuneInfoList.Count == StandInHeroes.RUNES.Length);
            Assert.Equal(stage, HeroModule.BizHero.GetDataHero(HERO).RundStage);
            _m_start.ticks(3);
            GameStart.press(info.wnd.monoHeroRune.monoRuneView.btnUpgradeStage);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(HERO).RundStage == stage + 1);
            Assert.Empty(HeroModule.BizHero.GetDataHero(HERO).RuneInfoList);
            Assert.False(_m_start.thrownSince(from));
            _closeHero(info);
        }

        // the recycle building's window (from its menu) on the tab of _toggle
        private GUIWndBuildingRecycle _openRecycle(System.Func<GUIMonoBuildingRecycle, UnityEngine.UI.Toggle> _toggle)
        {
            GUIWndBuildingRecycle recycle = GUIWndBuildingRecycle.instance;
            GameStart.press(_menu(EnumBuildingType.RecycleBin).recycleBtn.gameObject);
            _m_start.tickUntil(() => recycle.isShow);
            _toggle(recycle.wnd).isOn = true;
            _m_start.ticks(3);
            return recycle;
        }

        private void _closeRecycle(GUIWndBuildingRecycle _recycle)
        {
            GameStart.press(_recycle.wnd.btnClose);
            CityBuildGuiWndBuildingFuncMenu.instance.hideWnd();
            _m_start.ticks(3);
        }

        // Hero cards decomposed at the recycle building (4/10): the first hero's cards, chosen in the picker of the
        // hero-card tab, leave the bag (100/6) and their tokens come into it (100/2).
        [Fact]
        public void DecomposeHeroCards()
        {
            GUIWndBuildingRecycle recycle = _openRecycle(w => w.togHeroDec);
            GameStart.press(recycle.wnd.monoItemList[0].btnClick);
            _m_start.tickUntil(() => GUIWndSelect.instance.isShow);
            _m_start.ticks(3);
            GUIWndSelectGrid grid = _part<GUIWndSelectGrid>(GUIWndSelect.instance, "_m_wGUIWndSelectGrid");
            GameStart.press(grid.getIndexItem(_part<List<ItemReward>>(grid, "_m_lItemDataList").FindIndex(i => i.refId == HERO)).wnd.btnSelect);
            GameStart.press(GUIWndSelect.instance.wnd.btnSureSelect);
            _m_start.tickUntil(() => recycle.isShow);
            int cards = ItemMgr.instance.GetItemCount(HERO), tokens = ItemMgr.instance.GetItemCount(StandInHeroes.TOKEN_ID);
            GameStart.press(recycle.wnd.btnDecompose);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(HERO) == 0);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInHeroes.TOKEN_ID) == tokens + cards * StandInHeroes.CARD_TOKENS);
            _closeRecycle(recycle);
        }

        // Rebirth at the recycle building (4/9): the second hero, in the first team's first slot (the team window: its choice
        // confirmed) and wearing a head piece (its equipment tab's auto-wear), chosen
        // on the rebirth tab (its hero slot shown, not the decomposition's slots, also when tapped after the equipment tab, which hides the rebirth's cost), is reset before the answer (4/13: star 0, stage 0, no runes) and its piece taken off (14/2); the
        // answer lists the refund the window previews (gold as Item 2, the hero's exp as
        // its ExpStive item), and gives it: the rune stones (100/2), gold and exp (100/5); then it is raised again as the
        // account had it: its first star (4/8) and its stage's five runes by the rune one-key (4/7). The team's power falls with the
        // rebirth (8/9). The first hero takes its slot back.
        [Fact]
        public void RebirthThenRaisedAgain()
        {
            const int SECOND = StandInHeroes.SECOND_HERO_ID;
            GUIWndTeamEdit edit = _openTeamEdit(_m_start);
            _putInTheFirstSlot(edit, SECOND);
            GameStart.press(edit.wnd.btnClosed);
            BattleTeamInfo team = BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE);
            long teamPower = team.FightingPower;
            GUIWndHeroInfoNEW info = _openHero(SECOND);
            EquipmentInfo piece = _autoWearHead(info, SECOND);
            _closeHero(info);
            GUIWndBuildingRecycle recycle = _openRecycle(w => w.togHeroRebirth);
            // the equipment tab, without the rebirth's cost, then the rebirth tab again: its page at one tap
            Assert.NotEmpty(recycle.wnd.txtRebornCost.text);
            recycle.wnd.togEqiupDec.isOn = true;
            Assert.False(recycle.wnd.txtRebornCost.gameObject.activeInHierarchy);
            recycle.wnd.togHeroRebirth.isOn = true;
            _m_start.ticks(3);
            Assert.True(recycle.wnd.monoHeroSlot.btnClick.activeInHierarchy && !recycle.wnd.monoItemList[0].gameObject.activeInHierarchy);
            GameStart.press(recycle.wnd.monoHeroSlot.btnClick);
            _m_start.ticks(3);
            GUIWndHeroSelectNewGrid heroes = _part<GUIWndHeroSelectNewGrid>(_part<GUIWndSubHeroSelect>(recycle, "wndSubHeroSelect"), "wndHeroSelectNewGrid");
            GameStart.press(heroes.getIndexItem(_part<List<HeroModule.DataHero>>(heroes, "_m_lItemDataList").FindIndex(h => h.hero_id == SECOND)).wnd.btnSelected);
            // chosen though in a team (HeroArrayTips' confirm)
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.ticks(3);
            HeroModule.DataHero hero = HeroModule.BizHero.GetDataHero(SECOND);
            int stones = ItemMgr.instance.GetItemCount(StandInHeroes.RUNE_MATERIAL) + hero.RuneInfoList.Count + hero.RundStage * StandInHeroes.RUNES.Length;
            var preview = _part<List<ItemReward>>(recycle, "decReward").Select(i => (i.refId, i.count)).OrderBy(i => i.refId).ToList();
            int gold = CurrencyMgr.instance.GetItemValue(EnumItemType.Gold), exp = CurrencyMgr.instance.GetItemValue(EnumItemType.ExpStive);
            int from = _m_start.log.Count;
            GameStart.press(recycle.wnd.btnReborn);
            _m_start.tickUntil(() => hero.StarLevel == 0 && ItemMgr.instance.GetItemCount(StandInHeroes.RUNE_MATERIAL) == stones && GUIWndItemReceive.instance.isShow);
            _m_start.tickUntil(() => team.FightingPower < teamPower);
            Assert.Null(HeroModule.BizHero.GetHeroEquipmentInfo(SECOND, EnumEquipSlot.Head));
            Assert.Equal(0, piece.ownerCardId);
            Assert.Equal(0, hero.RundStage);
            Assert.Empty(hero.RuneInfoList);
            Assert.Equal(preview, _part<GUIWndItemReceiveGrid>(GUIWndItemReceive.instance, "_m_wRewardGridSingle").ItemWndList.Where(w => w.isShow)
                .Select(w => (w.ItemRewardData.refId, w.ItemRewardData.count)).OrderBy(i => i.refId));
            Assert.Equal(gold + preview.Single(i => i.refId == StandInHeroes.TYPE_GOLD_ITEM).count, CurrencyMgr.instance.GetItemValue(EnumItemType.Gold));
            Assert.Equal(exp + preview.Single(i => i.refId == StandInHeroes.EXP_STIVE_ITEM).count, CurrencyMgr.instance.GetItemValue(EnumItemType.ExpStive));
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            _closeRecycle(recycle);

            info = _openHero();
            info.wnd.togList[(int)HeroInfoTogType.UpgradeStar].togType.isOn = true;
            _m_start.ticks(3);
            _closeHero(info);
            info = _openHero(SECOND);
            info.wnd.togList[(int)HeroInfoTogType.UpgradeStar].togType.isOn = true;
            _m_start.ticks(3);
            GameStart.press(info.wnd.monoHeroUpgradeStar.btnUpgradeStar);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(SECOND).StarLevel == StandInStartingCity.HERO_STAR_LEVEL);
            info.wnd.togList[(int)HeroInfoTogType.Rune].togType.isOn = true;
            _m_start.ticks(3);
            GameStart.press(info.wnd.monoHeroRune.monoRuneView.btnUpgradeStage);
            _m_start.tickUntil(() => HeroModule.BizHero.GetDataHero(SECOND).RuneInfoList.Count == StandInHeroes.RUNES.Length);
            _closeHero(info);
            edit = _openTeamEdit(_m_start);
            _putInTheFirstSlot(edit, HERO);
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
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
            _m_start.tickUntil(() => piece.level == 2 * CharacterMgr.instance.PlayerLevel);
            GUIWndEquipInfo equip = _openEquipInfo(info, i => i.ownerCardId == HERO);
            GameStart.press(equip.wnd.btnTakeOff);
            _m_start.tickUntil(() => null == HeroModule.BizHero.GetHeroEquipmentInfo(HERO, EnumEquipSlot.Head));
            Assert.Equal(0, piece.ownerCardId);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(equip.wnd.btnClose);
            _closeHero(info);
        }

        // the hero details' equipment tab's auto-wear (14/1, answered): the head piece the hero _hero then wears, the bag's
        // (the hero's own is an older object if he wore it before an equipment list, 14/15, and the auto-wear left it on)
        internal EquipmentInfo _autoWearHead(GUIWndHeroInfoNEW _info, int _hero)
        {
            _info.wnd.togList[(int)HeroInfoTogType.Equipment].togType.isOn = true;
            _m_start.ticks(3);
            GameStart.press(_info.wnd.monoHeroEquip.btnAutoWear);
            _m_start.tickUntil(() => null != HeroModule.BizHero.GetHeroEquipmentInfo(_hero, EnumEquipSlot.Head)
                && _m_start.received("GC2GS_014_001_EquipPutOnRes").Count == _m_start.sent("GC2GS_014_001_EquipPutOn").Count);
            return ItemMgr.instance.equipList[HeroModule.BizHero.GetHeroEquipmentInfo(_hero, EnumEquipSlot.Head).sid];
        }

        // the head piece of the hero _hero taken off from the equipment tab's head slot (the equipment window's take off, 14/2)
        internal void _takeOffHead(GUIWndHeroInfoNEW _info, int _hero)
        {
            _info.wnd.togList[(int)HeroInfoTogType.Equipment].togType.isOn = true;
            _m_start.ticks(3);
            GUIWndEquipInfo equip = _openEquipInfo(_info, i => i.ownerCardId == _hero);
            GameStart.press(equip.wnd.btnTakeOff);
            _m_start.tickUntil(() => null == HeroModule.BizHero.GetHeroEquipmentInfo(_hero, EnumEquipSlot.Head));
            GameStart.press(equip.wnd.btnClose);
        }

        // the equipment window from the hero details' equipment tab (its head slot), the first of its pieces that _pick
        // takes chosen
        private GUIWndEquipInfo _openEquipInfo(GUIWndHeroInfoNEW _info, System.Func<EquipmentInfo, bool> _pick)
        {
            return _pickEquip(_openSlot(_info.wnd.monoHeroEquip.monoEquipHead), _pick);
        }

        // the equipment window on the artifacts, from the hero details' artifact tab's slot
        private GUIWndEquipInfo _openArtifacts(GUIWndHeroInfoNEW _info)
        {
            return _openSlot(_info.wnd.monoHeroArtifact.monoEquipArtifact);
        }

        // the equipment window from a slot of the hero details (the equipment tab's or the artifact tab's)
        private GUIWndEquipInfo _openSlot(GUIMonoSubHeroEquipSlot _slot)
        {
            GameStart.press(_slot.btnClick);
            GUIWndEquipInfo equip = SLGBasicUIWnd<GUIWndEquipInfo, GUIMonoEquipInfo>.instance;
            _m_start.tickUntil(() => equip.isShow);
            _m_start.ticks(3);
            return equip;
        }

        // the first of the equipment window's pieces that _pick takes chosen in its grid
        private GUIWndEquipInfo _pickEquip(GUIWndEquipInfo _equip, System.Func<EquipmentInfo, bool> _pick)
        {
            GUIWndEquipInfoGrid grid = _part<GUIWndEquipInfoGrid>(_equip, "wndEquipGrid");
            GameStart.press(Enumerable.Range(0, ItemMgr.instance.equipList.Count).Select(grid.getIndexItem)
                .First(i => null != i?.Info && i.isShow && _pick(i.Info)).wnd.btnSelect);
            _m_start.ticks(3);
            return _equip;
        }

        // Strengthening in the equipment window (a placeholder Win_EquipInfo with its attribute rows), from the second
        // hero's head slot (its slots shown, not the artifacts' ascend): a free piece chosen (no wear mark on it or the free pieces' rows) and worn (14/1); its strengthen (14/3) raises it one level (14/5), its auto
        // strengthen (14/7) as many as the lord's gold pays, to twice his level; there the next strengthen is refused
        // ("EquipTemporarilyMaxLevel"). Another free piece worn in its slot (14/1) takes the first off (14/2).
        [Fact]
        public void StrengthenInTheEquipmentWindow()
        {
            GUIWndHeroInfoNEW info = _openHero(StandInHeroes.SECOND_HERO_ID);
            info.wnd.togList[(int)HeroInfoTogType.Equipment].togType.isOn = true;
            _m_start.ticks(3);
            int from = _m_start.log.Count;
            GUIWndEquipInfo equip = _openEquipInfo(info, i => i.ownerCardId == 0 && i.level == 0);
            // the skill's popup closed until its button
            Assert.True(equip.wnd.monoEquipHead.btnClick.activeInHierarchy && equip.wnd.monoEquipWeapon.btnClick.activeInHierarchy && !equip.wnd.btnAscend.activeInHierarchy
                && !equip.wnd.goSkillInfo.activeInHierarchy);
            EquipmentInfo piece = _part<EquipmentInfo>(equip, "selectEquipInfo");
            // neither it nor the free pieces' rows show a wear mark
            GUIWndEquipInfoGrid grid = _part<GUIWndEquipInfoGrid>(equip, "wndEquipGrid");
            Assert.DoesNotContain(Enumerable.Range(0, ItemMgr.instance.equipList.Count).Select(grid.getIndexItem).Where(i => null != i?.Info && i.isShow && 0 == i.Info.ownerCardId)
                .Select(i => i.wnd).Append(equip.wnd.monoSelectEquip), c => c.goWear.activeInHierarchy || c.goSelfWear.activeInHierarchy || c.goOtherWear.activeInHierarchy);
            // its attribute row shows its value against the worn piece's (coloured), not its bonus a level
            Assert.True(equip.wnd.monoAttrList[0].gameObject.activeInHierarchy && equip.wnd.monoAttrList[0].txtValue.text.EndsWith(DmConstant.DmColorEnd));
            GameStart.press(equip.wnd.btnWear);
            _m_start.tickUntil(() => piece.ownerCardId == StandInHeroes.SECOND_HERO_ID);
            GameStart.press(equip.wnd.btnCostStrengthen);
            _m_start.tickUntil(() => piece.level == 1);
            GameStart.press(equip.wnd.btnCostAutoStrengthen);
            _m_start.tickUntil(() => piece.level == 2 * CharacterMgr.instance.PlayerLevel);
            Assert.False(_m_start.thrownSince(from));

            from = _m_start.log.Count;
            GameStart.press(equip.wnd.btnCostStrengthen);
            _m_start.ticks(5);
            Assert.True(_m_start.tipShown("EquipTemporarilyMaxLevel", from));
            Assert.Single(_m_start.sent("GC2GS_014_003_EquipStrengthen"));

            EquipmentInfo next = _part<EquipmentInfo>(_pickEquip(equip, i => i.ownerCardId == 0), "selectEquipInfo");
            GameStart.press(equip.wnd.btnWear);
            _m_start.tickUntil(() => next.ownerCardId == StandInHeroes.SECOND_HERO_ID && 0 == piece.ownerCardId
                && next == HeroModule.BizHero.GetHeroEquipmentInfo(StandInHeroes.SECOND_HERO_ID, EnumEquipSlot.Head));
            Assert.False(_m_start.thrownSince(from));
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
        // guild window lists the pub's tasks (22/1); the pub window's task opens its conditions, whose slot opens the
        // hero choice: the first hero chosen and started (22/2), the task runs (its timer, 22/4). Its row's cancel
        // (22/3) frees the hero and leaves the task undone, its end called off; the pub's refresh (22/5) replaces the
        // undone tasks by as many new ones (22/4, 22/6), each row slid in and shown at its size, which, started, run and
        // end (22/4), the hero free again. With no task left to do, the refresh is refused ("PubTaskNotEnough").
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
            _m_start.tickUntil(() => GUIWndGuild.instance.isShow && pubTasks.pubTaskDic.Count == StandInHeroes.PUB_TASKS);
            GameStart.press(GUIWndGuild.instance.wnd.monoGuildInfo.btnGuildPub);
            GUIWndGuildPub pub = SLGBasicUIWnd<GUIWndGuildPub, GUIMonoGuildPub>.instance;
            _m_start.tickUntil(() => pub.isShow);
            GUIWndGuildPubContainer tasks = _part<GUIWndGuildPubContainer>(pub, "wndContainer");
            // the shown row of the pub's task _sid
            GUIMonoGuildPubItem row(long _sid) => _part<List<GUIWndGuildPubItem>>(tasks, "_m_lItemWndList").First(r => r.wnd.gameObject.activeInHierarchy && r.task?.taskSid == _sid).wnd;
            void start(long _sid)
            {
                GameStart.press(row(_sid).btnSelect);
                GUIWndPubTaskConditions conditions = GUIWndPubTaskConditions.instance;
                _m_start.tickUntil(() => conditions.isShow);
                // the slot opens the hero choice (a choice left open by the last task closes at the first tap)
                GUIWndSubHeroSelect choice = _part<GUIWndSubHeroSelect>(conditions, "wndSubHeroSelect");
                if (choice.isShow)
                    GameStart.press(conditions.wnd.monoItemList[0].btnClick);
                GameStart.press(conditions.wnd.monoItemList[0].btnClick);
                _m_start.ticks(3);
                GUIWndHeroSelectNewGrid heroes = _part<GUIWndHeroSelectNewGrid>(choice, "wndHeroSelectNewGrid");
                int index = _part<List<HeroModule.DataHero>>(heroes, "_m_lItemDataList").FindIndex(h => h.hero_id == HERO);
                GameStart.press(heroes.getIndexItem(index).wnd.btnSelected);
                GameStart.press(conditions.wnd.btnStart);
                _m_start.tickUntil(() => pubTasks.inActionHeroList.Contains(HERO));
            }
            void confirm()
            {
                _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
                GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            }
            long cancelled = pubTasks.pubTaskDic.Keys.First();
            start(cancelled);
            Assert.Contains("ActorRefId:[size:1[" + HERO + "]]", Assert.Single(_m_start.sent("GC2GS_022_002_PubTaskProcessing")));

            // cancelled from its row (22/3): the hero free, the task undone again, and its end does not come
            GameStart.press(row(cancelled).btnCancel);
            confirm();
            _m_start.tickUntil(() => !pubTasks.inActionHeroList.Contains(HERO));
            _m_start.ticks(StandInHeroes.PUB_TASK_SEC * 40);
            Assert.Equal(PubTaskStatusType.Undone, pubTasks.pubTaskDic[cancelled].taskStatus);
            // refreshed (22/5): the undone tasks leave, as many new ones take their places, each row slid in to its size; each
            // is done as the first was begun
            List<long> refreshed = pubTasks.pubTaskDic.Keys.ToList();
            GameStart.press(pub.wnd.btnRefresh);
            confirm();
            _m_start.tickUntil(() => pubTasks.pubTaskDic.Count == StandInHeroes.PUB_TASKS && !refreshed.Exists(pubTasks.pubTaskDic.ContainsKey));
            List<long> added = pubTasks.pubTaskDic.Keys.ToList();
            _m_start.tickUntil(() => added.Exists(sid => row(sid).transform.localScale == UnityEngine.Vector3.one));
            Assert.All(added, sid => Assert.Equal(UnityEngine.Vector3.one, row(sid).transform.localScale));
            foreach (long sid in added)
            {
                start(sid);
                _m_start.tickUntil(() => !pubTasks.pubTaskDic.ContainsKey(sid) && !pubTasks.inActionHeroList.Contains(HERO));
            }

            int from = _m_start.log.Count;
            GameStart.press(pub.wnd.btnRefresh);
            _m_start.ticks(5);
            Assert.True(_m_start.tipShown("PubTaskNotEnough", from));
            Assert.Single(_m_start.sent("GC2GS_022_005_PubTaskCrystalRefresh"));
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

        // the forge window, opened as the forge building's menu opens the treasure window (with no forging running, its forging
        // panel's cancel and free not shown), its forge button the choice of artifacts (the red tab, its artifact chosen), whose forge opens it
        private GUIWndBuildingTreasureForge _openForge()
        {
            GameStart.press(_menu(EnumBuildingType.Froge).treasureBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingTreasure.instance.isShow);
            Assert.False(GUIWndBuildingTreasure.instance.wnd.btnCancelForge.activeInHierarchy || GUIWndBuildingTreasure.instance.wnd.btnFree.activeInHierarchy);
            return _forgeFromTreasure();
        }

        // the treasure window's forge: the artifact choice, whose forge opens the forge window
        private GUIWndBuildingTreasureForge _forgeFromTreasure()
        {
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
            // no forging runs: the treasure window's forging panel (its cancel, speed-up, free) is hidden
            Assert.False(GUIWndBuildingTreasure.instance.wnd.goTreasureForging.activeSelf);
            GameStart.press(GUIWndBuildingTreasure.instance.wnd.btnClose);
            _m_start.ticks(3);
        }

        // Forging: the forge window's forge sends 14/9: the forging's timer runs (the forge's button gone), and at its end the
        // artifact comes as a piece of equipment (100/2) and 14/14 tells it. Meanwhile, back in the treasure window, its forging
        // panel shows the forging's cancel and speed-up; with no forging the panel, its buttons, time and bar are hidden (the forge
        // window's too).
        [Fact]
        public void ForgeAnArtifact()
        {
            GUIWndBuildingTreasureForge forge = _openForge();
            GUIMonoBuildingTreasure treasure = GUIWndBuildingTreasure.instance.wnd;
            Assert.True(GUIWndBuildingTreasureForgeSelect.instance.wnd.monoItem.gameObject.activeInHierarchy);
            Assert.False(forge.wnd.btnCancel.activeInHierarchy || forge.wnd.txtForgeTime.gameObject.activeInHierarchy || forge.wnd.sliderProgress.gameObject.activeInHierarchy);
            int from = _m_start.log.Count, held = _forge(forge);
            Assert.False(forge.wnd.btnForge.activeInHierarchy);
            Assert.Equal(StandInHeroes.ARTIFACT_ID, ItemMgr.instance.artifactTimerInfo.getObjectId());
            GameStart.press(forge.wnd.btnClose);
            GameStart.press(GUIWndBuildingTreasureForgeSelect.instance.wnd.btnClose);
            _m_start.tickUntil(() => GUIWndBuildingTreasure.instance.isShow && treasure.btnCancelForge.activeInHierarchy && treasure.btnAccelerate.activeInHierarchy);
            _m_start.tickUntil(() => ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_ID).Count == held + 1
                && _m_start.tipShown("TreasureForgingSuccess", from), StandInHeroes.FORGE_SEC + 5);
            Assert.False(treasure.btnCancelForge.activeInHierarchy || treasure.btnFree.activeInHierarchy
                || treasure.txtForgeTime.gameObject.activeInHierarchy || treasure.sliderProgress.gameObject.activeInHierarchy);
            Assert.False(_m_start.thrownSince(from));
            // the treasure window's upgrade lists it: tapped, its detail shows it
            GameStart.press(treasure.btnUpgrade);
            _m_start.tickUntil(() => GUIWndBuildingTreasureUpgradeSelect.instance.isShow);
            _m_start.ticks(3);
            GameStart.press(_part<GUIWndEquipInfoGrid>(GUIWndBuildingTreasureUpgradeSelect.instance, "wndGrid").getIndexItem(0).wnd.btnSelect);
            Assert.True(GUIWndBuildingTreasureUpgradeSelect.instance.wnd.monoSubArtifactDetail.monoItem.gameObject.activeInHierarchy);
            GameStart.press(GUIWndBuildingTreasureUpgradeSelect.instance.wnd.btnClose);
            GameStart.press(treasure.btnClose);
            _m_start.ticks(3);
        }

        // A forging cancelled (the forge window's cancel, confirmed: 14/12), after the treasure window showed it and opened the
        // forge again: its timer ends at once (100/28 at 0), the forge's buttons are back, the treasure window's forging panel
        // is gone, and no artifact comes when its time would have run out.
        [Fact]
        public void ForgeCancelled()
        {
            GUIWndBuildingTreasureForge forge = _openForge();
            int from = _m_start.log.Count, held = _forge(forge);
            GameStart.press(forge.wnd.btnClose);
            GameStart.press(GUIWndBuildingTreasureForgeSelect.instance.wnd.btnClose);
            _m_start.tickUntil(() => GUIWndBuildingTreasure.instance.isShow && GUIWndBuildingTreasure.instance.wnd.btnCancelForge.activeInHierarchy);
            forge = _forgeFromTreasure();
            GameStart.press(forge.wnd.btnCancel);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => ItemMgr.instance.artifactTimerInfo.getRemainSec() == 0 && forge.wnd.goBtn.activeSelf, 2);
            _m_start.ticks(30 * StandInHeroes.FORGE_SEC);
            Assert.Equal(held, ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_ID).Count);
            Assert.False(_m_start.tipShown("TreasureForgingSuccess", from));
            Assert.False(_m_start.thrownSince(from));
            _closeForge(forge);
        }

        // A forging finished free: the forge window's refresh shows its speed-up, and in the forging's last half (the VIP row's
        // free time) its free button in its place; pressed (14/13), the artifact comes at once (100/28 at 0, 100/2, 14/14).
        [Fact]
        public void ForgeFinishedFree()
        {
            GUIWndBuildingTreasureForge forge = _openForge();
            int from = _m_start.log.Count, held = _forge(forge);
            _m_start.tickUntil(() => forge.wnd.btnAccelerate.activeSelf && !forge.wnd.btnFree.activeSelf);
            _m_start.tickUntil(() => forge.wnd.btnFree.activeSelf && !forge.wnd.btnAccelerate.activeSelf);
            GameStart.press(forge.wnd.btnFree);
            _m_start.tickUntil(() => ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_ID).Count == held + 1
                && _m_start.tipShown("TreasureForgingSuccess", from) && forge.wnd.goBtn.activeSelf, 2);
            Assert.False(_m_start.thrownSince(from));
            _closeForge(forge);
        }

        // a forging sped up from the forge window's speed-up (the speed-up window, its list's action _speedUp): the
        // artifact comes at once, and the forging's end (100/28 at 0) closes the speed-up window
        private void _forgeSpedUp(GUIWndBuildingTreasureForge _forge, System.Action<GuiWndSpeedUpGird> _speedUp)
        {
            int held = this._forge(_forge);
            _m_start.tickUntil(() => _forge.wnd.btnAccelerate.activeInHierarchy);
            GameStart.press(_forge.wnd.btnAccelerate);
            _m_start.tickUntil(() => GuiWndSpeedUp.instance.isShow);
            _speedUp(_part<GuiWndSpeedUpGird>(GuiWndSpeedUp.instance, "buildGird"));
            _m_start.tickUntil(() => ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_ID).Count == held + 1 && _forge.wnd.goBtn.activeSelf && !GuiWndSpeedUp.instance.isShow, 2);
        }

        // An artifact one tier up: an artifact forged (sped up free); the first hero's artifact tab's slot opens the
        // equipment window on the artifacts (no slots, no strengthen, the artifact's skill shown), whose ascend opens the forge window on the artifact's tiers; its upgrade
        // (14/4, naming the piece) promotes that artifact to the next tier (14/5); pressed once more, the window, now on the
        // last tier, refuses it and sends nothing; its first tier's slot shows that tier. The promoted piece's
        // ascend opens the forge window on its tier, the second; worn by the hero with a head piece, the one-key strengthen
        // (14/16) raises the head piece and leaves the artifact as it is (no 14/5 of it).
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
            GUIWndEquipInfo equip = _openArtifacts(info);
            Assert.False(equip.wnd.monoEquipHead.gameObject.activeInHierarchy || equip.wnd.btnCostStrengthen.activeInHierarchy);
            // its skill row shows the artifact's skill (SkillLevel at its key)
            Assert.Contains(equip.wnd.monoAttrList, r => r.gameObject.activeInHierarchy && r.txtAttr.text == SLGLanguageSqlite.instance.GetLanguage("Forged Edge"));
            EquipmentInfo first = _part<EquipmentInfo>(_pickEquip(equip, i => i.refID == StandInHeroes.ARTIFACT_ID), "selectEquipInfo");
            int ups = _m_start.sent("GC2GS_014_004_EquipStarLevelUp").Count;
            GameStart.press(equip.wnd.btnAscend);
            _m_start.tickUntil(() => forge.isShow);
            GameStart.press(forge.wnd.btnUpgrade);
            _m_start.tickUntil(() => ItemMgr.instance.GetEquipListByRefId(StandInHeroes.ARTIFACT_NEXT_ID).Count == promoted + 1);
            // the upgrade names the piece the ascend opened on, which is the one promoted
            Assert.Contains("EquipSid: " + first.sid + ",", Assert.Single(_m_start.sent("GC2GS_014_004_EquipStarLevelUp").Skip(ups)));
            Assert.Equal(StandInHeroes.ARTIFACT_NEXT_ID, first.refID);
            // upgraded once more: the window is on the promoted piece, the last tier, and refuses it ("TreasureLess"), sending nothing
            GameStart.press(forge.wnd.btnUpgrade);
            _m_start.ticks(3);
            Assert.Single(_m_start.sent("GC2GS_014_004_EquipStarLevelUp").Skip(ups));
            // the first tier's slot tapped: that tier is shown, not the piece promoted from it
            GameStart.press(_part<List<GUIWndBackpackItem>>(forge, "wndArtifactList").Find(s => s.ItemRewardData.refId == StandInHeroes.ARTIFACT_ID).wnd.btnSelect);
            Assert.Equal(StandInHeroes.ARTIFACT_ID, _part<EquipmentInfo>(forge, "selectEquipInfo").refID);
            GameStart.press(forge.wnd.btnClose);
            _m_start.tickUntil(() => !forge.isShow);
            EquipmentInfo artifact = _part<EquipmentInfo>(_pickEquip(_openArtifacts(info), i => i.refID == StandInHeroes.ARTIFACT_NEXT_ID && i.ownerCardId == 0), "selectEquipInfo");
            GameStart.press(equip.wnd.btnAscend);
            _m_start.tickUntil(() => forge.isShow);
            Assert.Equal(StandInHeroes.ARTIFACT_NEXT_ID, _part<EquipmentInfo>(forge, "selectEquipInfo").refID);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(forge.wnd.btnClose);
            _m_start.tickUntil(() => !forge.isShow);
            _pickEquip(_openArtifacts(info), i => i == artifact);
            GameStart.press(equip.wnd.btnWear);
            _m_start.tickUntil(() => artifact == HeroModule.BizHero.GetHeroArtifactInfo(HERO));
            GameStart.press(equip.wnd.btnClose);

            info.wnd.togList[(int)HeroInfoTogType.Equipment].togType.isOn = true;
            _m_start.ticks(3);
            equip = _openEquipInfo(info, i => i.ownerCardId == 0 && i.level == 0);
            EquipmentInfo piece = _part<EquipmentInfo>(equip, "selectEquipInfo");
            GameStart.press(equip.wnd.btnWear);
            _m_start.tickUntil(() => piece.ownerCardId == HERO);
            GameStart.press(equip.wnd.btnClose);
            int updates = _m_start.received("GC2GS_014_005_EquipInfoUpdateRes").Count, answered = _m_start.received("GC2GS_014_016_EquipOneKeyStrengthenRes").Count;
            GameStart.press(info.wnd.monoHeroEquip.btnOneKeyEquip);
            _m_start.tickUntil(() => piece.level == 2 * CharacterMgr.instance.PlayerLevel && _m_start.received("GC2GS_014_016_EquipOneKeyStrengthenRes").Count > answered);
            Assert.DoesNotContain(_m_start.received("GC2GS_014_005_EquipInfoUpdateRes").Skip(updates), l => l.Contains("EquipSid: " + artifact.sid + ","));
            Assert.False(_m_start.thrownSince(from));
            _takeOffHead(info, HERO);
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

        // The forge's materials: the forge window's material slot (the artifact's forging asks one) opens the material window
        // on its chain (the material and the next); its merge (6/3) makes one of the next of three (100/6, 100/2), and on
        // its split tab the split (6/4) turns that one back into three. The bag shows each, and the rewards window. The forge's
        // produce lists where the artifact's materials come from: a bundle in the bag, whose use (6/1) gives the material.
        [Fact]
        public void ForgeMaterialMergedAndSplit()
        {
            GUIWndBuildingTreasureForge forge = _openForge();
            int from = _m_start.log.Count, held = ItemMgr.instance.GetItemCount(StandInMail.MATERIAL_ID);
            GameStart.press(forge.wnd.monoMaterialItemList[0].btnSelect);
            GUIWndMaterialSynthesis materials = GUIWndMaterialSynthesis.instance;
            _m_start.tickUntil(() => materials.isShow);
            foreach (UnityEngine.GameObject press in new[] { materials.wnd.btnSynthesis, materials.wnd.btnDecompose })
            {
                materials.wnd.togDecompose.isOn = press == materials.wnd.btnDecompose;
                GameStart.press(press);
                int merged = press == materials.wnd.btnSynthesis ? 1 : 0;
                _m_start.tickUntil(() => GUIWndItemReceive.instance.isShow && ItemMgr.instance.GetItemCount(StandInMail.MATERIAL_NEXT_ID) == merged
                    && ItemMgr.instance.GetItemCount(StandInMail.MATERIAL_ID) == held - merged * StandInMail.MATERIALS_A_MERGE);
                GameStart.press(GUIWndItemReceive.instance.wnd.btnClose);
            }
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(materials.wnd.btnClose);
            GameStart.press(forge.wnd.btnProduce);
            _m_start.tickUntil(() => GUIWndGeneralResBundleUse.instance.isShow);
            GUIMonoResBundleUseItem source = GUIWndGeneralResBundleUse.instance.wnd.monoContainer.GetComponentsInChildren<GUIMonoResBundleUseItem>().Single();
            Assert.Equal(ItemTable.ItemsByKey(StandInMail.MATERIAL_BUNDLE_ID).NameKey.ToLowerInvariant(), source.txtName.text);
            GameStart.press(source.btnUse);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(StandInMail.MATERIAL_BUNDLE_ID) == 0
                && ItemMgr.instance.GetItemCount(StandInMail.MATERIAL_ID) == held + StandInMail.MATERIALS_A_BUNDLE);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(GUIWndGeneralResBundleUse.instance.wnd.btnClose);
            _closeForge(forge);
        }

        // The altar draw: the altar window opened from the altar building's menu; its window has no draw button, so
        // the first draw is the call the tree makes (DrawCardMgr.Send_027_002_AltarHero): 27/2 answers the altar's
        // card, the altar's effect plays and the result window shows it, the card in the bag (100/2); the result
        // window's again button (its basic reels' count shown alone) draws once more; a ten-draw gives ten cards. The chest (27/3) is refused below its score
        // ("AltarNoIntegral"); a senior ten-draw raises the altar's score to it (27/1), and the chest gives one more card and
        // takes the score.
        [Fact]
        public void AltarDraw()
        {
            GameStart.press(_menu(EnumBuildingType.Altar).altarBtn);
            _m_start.tickUntil(() => GUIWndAltar.instance.isShow);
            int cards = ItemMgr.instance.GetItemCount(HERO), from = _m_start.log.Count;
            // the result window's cards all shown (the draw's machine past its last card), as a player waits for them
            void shown(int _cards)
            {
                _m_start.tickUntil(() => GUIWndAltarAcquire.instance.isShow && _part<int>(DrawCardMgr.instance.fms, "showIndex") == _cards);
                _m_start.ticks(30);
            }
            Assert.True(DrawCardMgr.instance.Send_027_002_AltarHero(EnumAltarType.Normal, DrawTimesType.Once));
            shown(1);
            Assert.Equal(cards + 1, ItemMgr.instance.GetItemCount(HERO));
            // a basic draw's again row: the basic reels' count, not the senior reels', the diamonds' price or a bonus of none
            GUIMonoAltarAcquire acquire = GUIWndAltarAcquire.instance.wnd;
            Assert.True(acquire.txtNormalReel.gameObject.activeInHierarchy && !new[] { acquire.txtAdvanceReel, acquire.txtDiamond, acquire.txtExpStive }.Any(t => t.gameObject.activeInHierarchy));

            GameStart.press(GUIWndAltarAcquire.instance.wnd.btnAgain);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(HERO) == cards + 2);
            shown(1);
            Assert.Equal(2, _m_start.sent("GC2GS_027_002_AltarHero").Count);
            GameStart.press(GUIWndAltarAcquire.instance.wnd.btnClose);
            _m_start.ticks(5);
            Assert.True(DrawCardMgr.instance.Send_027_002_AltarHero(EnumAltarType.Normal, DrawTimesType.Ten));
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(HERO) == cards + 12);
            shown(10);
            // the result window's chest (27/3): refused below its score; after a senior ten-draw, its card into the bag and
            // shown, the score taken, with no exception
            GameStart.press(GUIWndAltarAcquire.instance.wnd.btnReward);
            Assert.True(_m_start.tipShown("AltarNoIntegral", from));
            Assert.Empty(_m_start.sent("GC2GS_027_003_AltarFetch"));
            GameStart.press(GUIWndAltarAcquire.instance.wnd.btnClose);
            _m_start.ticks(5);
            Assert.True(DrawCardMgr.instance.Send_027_002_AltarHero(EnumAltarType.Senior, DrawTimesType.Ten));
            _m_start.tickUntil(() => DrawCardMgr.instance.integral == StandInHeroes.ALTAR_CHEST_SCORE);
            shown(10);
            GameStart.press(GUIWndAltarAcquire.instance.wnd.btnReward);
            _m_start.tickUntil(() => ItemMgr.instance.GetItemCount(HERO) == cards + 23);
            shown(1);
            Assert.Equal(0, DrawCardMgr.instance.integral);
            Assert.False(_m_start.thrownSince(from));
            GameStart.press(GUIWndAltarAcquire.instance.wnd.btnClose);
            GUIWndAltar.instance.hideWnd();
            CityBuildGuiWndBuildingFuncMenu.instance.hideWnd();
            _m_start.ticks(3);
        }
    }

    /// <summary> what the account keeps for the next login: on the shared start before the other job tests (a new login) </summary>
    [Collection("First: GameStart, a new login")]
    public class HeroLoginJobTests
    {
        private readonly GameStart _m_start;

        public HeroLoginJobTests(GameStart _start) { _m_start = _start; }

        // the castle's post window from the castle menu, its first post's select pressed
        private void _pressFirstPost()
        {
            GameStart.press(HeroJobTests._menu(EnumBuildingType.Castle).setJobBtn);
            _m_start.tickUntil(() => GUIWndBuildingSetJob.instance.isShow);
            var rows = HeroJobTests._part<List<GUIWndBuildingSetJobItem>>(HeroJobTests._part<GUIWndBuildingSetJobContainer>(GUIWndBuildingSetJob.instance,
                "_m_wGUIWndBuildingSetJobContainer"), "_m_wItemList");
            // the posts' rows only: not the list's row template, an empty row with its posts
            Assert.False(GUIWndBuildingSetJob.instance.wnd.BuildingSetJobContainerMono.itemTemplate.gameObject.activeInHierarchy);
            GameStart.press(HeroJobTests._part<List<GUIWndBuildingSetJobSubItem>>(rows[0], "_m_wSubItemList")[0].wnd.btnSelect);
            _m_start.ticks(3);
        }

        // the team window's auto supply pressed (8/8): the first team's mark as _auto
        private void _autoSupply(bool _auto)
        {
            GUIWndTeamEdit edit = HeroJobTests._openTeamEdit(_m_start);
            GameStart.press(edit.wnd.btnAutoSupply);
            _m_start.tickUntil(() => BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE).IsAutoBattleArmy == _auto);
            GameStart.press(edit.wnd.btnClosed);
            _m_start.ticks(3);
        }

        // Kept for a new login (4/11, 8/8, 14/1): the second hero posted to the castle's first post (the post window from the
        // castle menu, the post's select, the hero choice), the first team's auto supply switched on (the team window) and a
        // head piece worn by the first hero (its equipment tab's auto-wear); the game logs in again as a language change makes
        // it (WCGGame.Login), with no exception (the hero windows left no unlock display running): the new login's 1/2 lists
        // the post, the team comes back on auto supply and the hero wears the piece that the equipment list (14/15, before
        // 1/2) gave. All are undone after: the post's select takes the hero out (4/12), the team's button switches it off,
        // the head slot's take off (14/2).
        [Fact]
        public void CastlePostAndAutoSupplyKeptForANewLogin()
        {
            const int SECOND = StandInHeroes.SECOND_HERO_ID;
            _pressFirstPost();
            GUIWndHeroSelectNewGrid heroes = HeroJobTests._part<GUIWndHeroSelectNewGrid>(HeroJobTests._part<GUIWndSubHeroSelect>(GUIWndBuildingSetJob.instance,
                "wndSubHeroSelect"), "wndHeroSelectNewGrid");
            GameStart.press(heroes.getIndexItem(HeroJobTests._part<List<HeroModule.DataHero>>(heroes, "_m_lItemDataList").FindIndex(h => h.hero_id == SECOND)).wnd.btnSelected);
            _m_start.tickUntil(() => BuildingSetJobMgr.instance.GetSetJob(0) == SECOND);
            GameStart.press(GUIWndBuildingSetJob.instance.wnd.btnClose);
            _autoSupply(true);
            const int HERO = StandInStartingCity.HERO_REF_ID;
            HeroJobTests jobs = new HeroJobTests(_m_start, null);
            GUIWndHeroInfoNEW info = jobs._openHero();
            long worn = jobs._autoWearHead(info, HERO).sid;
            jobs._closeHero(info);

            int from = _m_start.log.Count;
            _m_start.logInAgain();
            lock (_m_start.log)
                Assert.Contains("HeroId: " + SECOND, _m_start.log.Skip(from).First(l => l.Contains("S -> C: GC2GS_001_002_GetMyUserInfoRes ")));
            Assert.True(BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE).IsAutoBattleArmy);
            Assert.Same(ItemMgr.instance.equipList[worn], HeroModule.BizHero.GetHeroEquipmentInfo(HERO, EnumEquipSlot.Head));
            Assert.False(_m_start.thrownSince(from));

            _pressFirstPost();
            _m_start.tickUntil(() => BuildingSetJobMgr.instance.GetSetJob(0) == -1);
            GameStart.press(GUIWndBuildingSetJob.instance.wnd.btnClose);
            _autoSupply(false);
            info = jobs._openHero();
            jobs._takeOffHead(info, HERO);
            jobs._closeHero(info);
        }
    }
}
