using System;
using System.Collections.Generic;
using System.Reflection;
using SLGGame;
using SLGGame.RefData;
using StandInServers;
using UnityEngine.UI;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The army and research jobs: each window opened from its building's menu (opened for the building as a tap
    /// on its model opens it; the models don't stand), its parts pressed, the stand-in's answers and pushes dealt.
    /// </summary>
    [Collection("GameStart")]
    public class ArmyJobTests
    {
        private readonly GameStart _m_start;

        public ArmyJobTests(GameStart _start) { _m_start = _start; }

        private static ArmyBuildingModel _building(EnumBuildingType _type)
        {
            return (ArmyBuildingModel)CityBuildModel.instance.GetBuildingInfoByBuildingType(_type);
        }

        private static void _type(InputField _input, int _count)
        {
            _input.text = _count.ToString();
            _input.onEndEdit.Invoke(_input.text);
        }

        private static string _tip()
        {
            return GUIWndTipMessage.instance.wnd.txtContent.text;
        }

        /// <summary> the speed-up window's list, once it shows (the blank grid makes no items: its template has no size) </summary>
        private GuiWndSpeedUpGird _speedUpGrid()
        {
            _m_start.tickUntil(() => GuiWndSpeedUp.instance.isShow);
            return (GuiWndSpeedUpGird)typeof(GuiWndSpeedUp).GetField("buildGird", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(GuiWndSpeedUp.instance);
        }

        /// <summary> the speed-up window's gold row (the first: a training's or the wall's list has no free row): the action its
        /// button is given; its price is within the account's diamonds, so it asks no confirm </summary>
        private void _goldSpeedUp()
        {
            _speedUpGrid()._onClickDiamondSpeedBtn(0);
        }

        /// <summary> the speed-up window's item: its use window (as a listed item's use button opens it), one item (its minus
        /// button: the wall's repair would take all held, which later tests use) and its speed button; the time it takes off </summary>
        private int _itemSpeedUp()
        {
            GuiWndSpeedUpGird grid = _speedUpGrid();
            List<ItemInfo> items = (List<ItemInfo>)typeof(GuiWndSpeedUpGird).GetField("infoList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            grid._onClickContinuityBtn(items.FindIndex(i => i.itemRef.Id == StandInMail.SPEED_UP_ITEM_ID));
            _m_start.tickUntil(() => GuiWndSpeedUpItemUse.instance.isShow);
            while (GuiWndSpeedUpItemUse.instance.wnd.currentNum.text != "1")
                GameStart.press(GuiWndSpeedUpItemUse.instance.wnd.minusBtn);
            int time = int.Parse(GuiWndSpeedUpItemUse.instance.wnd.currentNum.text) * SpeedUpTable.SpeedUpsByKey(StandInMail.SPEED_UP_ITEM_ID).Time;
            GameStart.press(GuiWndSpeedUpItemUse.instance.wnd.speedBtn);
            return time;
        }

        /// <summary>
        /// a research window's upgrade button: the research runs (its timer 100/28, then the reply, which calls the window back:
        /// the main window shown with the start's tip); the window opened again (_open) shows its running panel, not the ready panel's
        /// instant, its price or the research's time (_ready), and it ends a level up
        /// </summary>
        private void _upgrade(UnityEngine.GameObject _upgradeBtn, UnityEngine.GameObject[] _ready, Func<float> _time, Func<int> _level, Action _open, Func<UnityEngine.GameObject> _running)
        {
            int level = _level(), from = _m_start.log.Count;
            GameStart.press(_upgradeBtn);
            _m_start.tickUntil(() => _m_start.tipShown("BuildingStartUpgrade", from) && _time() > 0);
            _open();
            Assert.True(_running().activeInHierarchy && !Array.Exists(_ready, p => p.activeInHierarchy));
            _m_start.tickUntil(() => _level() == level + 1 && _time() == 0);
        }

        /// <summary> a research window as a player opens it: each part tapped once the window before it shows (the building's menu, the tree, its item) </summary>
        private Action _researchWindow(params (Func<UnityEngine.GameObject> part, Func<bool> shown)[] _taps)
        {
            return () =>
            {
                foreach ((Func<UnityEngine.GameObject> part, Func<bool> shown) in _taps)
                {
                    GameStart.press(part());
                    _m_start.tickUntil(shown);
                }
            };
        }

        private GUIMonoBarracks _barracks()
        {
            GameStart.press(HeroJobTests._menu(EnumBuildingType.Barracks).recruitBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBarracks.instance.isShow);
            return GUIWndBarracks.instance.wnd;
        }

        // 5 archers trained in the barracks (3/6 type 2): the timer 100/28 (the window shows the training), then the end 100/3 and the soldiers 100/27;
        // one more at once, its price confirmed (3/6 type 1)
        [Fact]
        public void TrainSoldiers()
        {
            ArmyBuildingModel barracks = _building(EnumBuildingType.Barracks);
            int had = barracks.GetArmyModel(StandInStartingCity.SOLDIER_ID).soliderNum;
            GUIMonoBarracks wnd = _barracks();
            // nothing training: the training's cancel and speed-up are not shown
            Assert.False(wnd.managingInfo.cancelBtn.activeInHierarchy || wnd.managingInfo.speedBtn.activeInHierarchy);
            _type(wnd.readyManageInfo.inputField, 5);
            GameStart.press(wnd.readyManageInfo.doneBtn);
            _m_start.tickUntil(() => barracks.recruiting != null && barracks.ManageTime > 0);
            Assert.True(wnd.managingInfo.parentGo.activeSelf);
            _m_start.tickUntil(() => barracks.recruiting == null && barracks.GetArmyModel(StandInStartingCity.SOLDIER_ID).soliderNum == had + 5);
            Assert.Equal(ArmyBuildingState.None, barracks.BuildingState);

            // one more at once: its instant button shows its price (the time, a diamond a minute: TimePriceExchange) and asks
            // its confirm, which sends 3/6 type 1: the archer comes at once
            _type(wnd.readyManageInfo.inputField, 1);
            int price = int.Parse(wnd.readyManageInfo.immediatelyGold.text);
            Assert.InRange(price, 1, CurrencyMgr.instance.GetItemAllValue(EnumItemType.Diamond));
            GameStart.press(wnd.readyManageInfo.completeImmediatelyBtn);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            Assert.Equal(SLGLanguageSqlite.instance.getLanguage("BarracksRecruitInstantly", price), GUIWndGeneralConfirm.instance.wnd.txtContent.text);
            Assert.Contains(price.ToString(), GUIWndGeneralConfirm.instance.wnd.txtContent.text);
            int from = _m_start.log.Count;
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => barracks.GetArmyModel(StandInStartingCity.SOLDIER_ID).soliderNum == had + 6 && _m_start.tipShown("BarracksRecuritSuccess", from));
            Assert.Null(barracks.recruiting);
            GameStart.press(wnd.closeBtn);
        }

        // a training cancelled from the barracks (confirm → 3/7) after a new login, which shows it (the barracks' feature data
        // in 1/2), and one sped up with diamonds from the speed-up window (3/8, whose answer, no time left, closes the window → 100/3)
        [Fact]
        public void CancelAndSpeedUpTraining()
        {
            GUIMonoBarracks wnd = _barracks();
            _type(wnd.readyManageInfo.inputField, 2);
            GameStart.press(wnd.readyManageInfo.doneBtn);
            _m_start.tickUntil(() => _building(EnumBuildingType.Barracks).ManageTime > 0);
            GameStart.press(wnd.closeBtn);
            _m_start.logInAgain();
            ArmyBuildingModel barracks = _building(EnumBuildingType.Barracks);
            wnd = _barracks();
            Assert.Equal(2, barracks.recruiting.soliderNum);
            GameStart.press(wnd.managingInfo.cancelBtn);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => barracks.recruiting == null && barracks.ManageTime == 0);
            Assert.Single(_m_start.sent("GC2GS_003_007_CancelRecruit"));

            int had = barracks.GetArmyModel(StandInStartingCity.SOLDIER_ID).soliderNum;
            _type(wnd.readyManageInfo.inputField, 1);
            GameStart.press(wnd.readyManageInfo.doneBtn);
            _m_start.tickUntil(() => barracks.ManageTime > 0 && wnd.managingInfo.speedBtn.activeInHierarchy);
            int from = _m_start.log.Count;
            GameStart.press(wnd.managingInfo.speedBtn);
            _goldSpeedUp();
            _m_start.tickUntil(() => barracks.recruiting == null && barracks.GetArmyModel(StandInStartingCity.SOLDIER_ID).soliderNum == had + 1 && !GuiWndSpeedUp.instance.isShow
                && _m_start.tipShown("BarracksRecuritSuccess", from));
            GameStart.press(wnd.closeBtn);
        }

        // the speed-up window's item: its use window (as a listed item's use button opens it) sends 3/8 with the
        // speed-up item for the training, which ends at once (its answer closes the window), the item out of the bag (100/6)
        [Fact]
        public void SpeedUpTrainingWithAnItem()
        {
            ArmyBuildingModel barracks = _building(EnumBuildingType.Barracks);
            GUIMonoBarracks wnd = _barracks();
            int had = barracks.GetArmyModel(StandInStartingCity.SOLDIER_ID).soliderNum, held = ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID);
            _type(wnd.readyManageInfo.inputField, 1);
            GameStart.press(wnd.readyManageInfo.doneBtn);
            _m_start.tickUntil(() => barracks.ManageTime > 0 && wnd.managingInfo.speedBtn.activeInHierarchy);
            int from = _m_start.log.Count;
            GameStart.press(wnd.managingInfo.speedBtn);
            _itemSpeedUp();
            _m_start.tickUntil(() => barracks.recruiting == null && barracks.GetArmyModel(StandInStartingCity.SOLDIER_ID).soliderNum == had + 1 && !GuiWndSpeedUp.instance.isShow
                && _m_start.tipShown("BarracksRecuritSuccess", from));
            Assert.Equal(held - 1, ItemMgr.instance.GetItemCount(StandInMail.SPEED_UP_ITEM_ID));
            Assert.Contains(_m_start.sent("GC2GS_003_008_SpeedRecruit"), l => l.Contains(StandInMail.SPEED_UP_ITEM_ID.ToString()));
            GameStart.press(wnd.closeBtn);
        }

        // the wounded healed in the hospital (its instant heal's confirm showing its price, cancelled; 3/16 type 2: the timer 100/28, over a new login, then 100/4 and 100/27 with them among the soldiers);
        // then, with none wounded, a heal is refused by the window's check ("HospitalSoldierLack")
        [Fact]
        public void HealTheWounded()
        {
            ArmyBuildingModel hospital = _building(EnumBuildingType.Hospital);
            ArmyBuildingModel barracks = _building(EnumBuildingType.Barracks);
            int wounded = hospital.GetWoundedAllNum(), had = barracks.GetArmyAllNum();
            Assert.True(wounded > 0);
            GameStart.press(HeroJobTests._menu(EnumBuildingType.Hospital).cureBtn.gameObject);
            _m_start.tickUntil(() => GUIWndHospital.instance.isShow);
            GUIMonoHospital wnd = GUIWndHospital.instance.wnd;
            // nothing healing: the healing's cancel and speed-up are not shown
            Assert.False(wnd.managingFunction.cancelBtn.activeInHierarchy || wnd.managingFunction.speedBtn.activeInHierarchy);
            // healed at once: its confirm asks the price its button shows (cancelled)
            GameStart.press(wnd.readyManageFunction.completeImmediatelyBtn);
            _m_start.tickUntil(() => GUIWndGeneralConfirm.instance.isShow);
            Assert.Contains(wnd.readyManageFunction.immediatelyGold.text, GUIWndGeneralConfirm.instance.wnd.txtContent.text);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnCancel);
            int from = _m_start.log.Count;
            GameStart.press(wnd.readyManageFunction.doneBtn);
            _m_start.tickUntil(() => hospital.ManageTime > 0 && hospital.BuildingState == ArmyBuildingState.Cure);
            // over a new login, which shows the wounded being healed (the hospital's feature data in 1/2)
            GameStart.press(wnd.closeBtn);
            _m_start.logInAgain();
            hospital = _building(EnumBuildingType.Hospital);
            barracks = _building(EnumBuildingType.Barracks);
            Assert.Equal(wounded, hospital.GetCureingAllNum());
            _m_start.tickUntil(() => hospital.GetWoundedAllNum() == 0 && barracks.GetArmyAllNum() == had + wounded && _m_start.tipShown("HospitalCureSuccess", from));
            GameStart.press(HeroJobTests._menu(EnumBuildingType.Hospital).cureBtn.gameObject);
            _m_start.tickUntil(() => GUIWndHospital.instance.isShow);
            wnd = GUIWndHospital.instance.wnd;
            Assert.Equal(ArmyBuildingState.None, hospital.BuildingState);

            int sent = _m_start.sent("GC2GS_003_016_Cure").Count;
            GameStart.press(wnd.readyManageFunction.doneBtn);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("HospitalSoldierLack"), _tip());
            Assert.Equal(sent, _m_start.sent("GC2GS_003_016_Cure").Count);
            GameStart.press(wnd.closeBtn);
        }

        // the siege engine's level raised: the ordnance's window, the engine's window from its engine's row, its upgrade (3/12
        // type 2: the timer 100/28 before the reply, which shows the main window, and the engine's window opened again shows it running, then 100/18); its next upgrade over a new login, which shows its timer (100/28 after 1/2)
        // and gets its end; then its instant upgrade (no cost: 3/12 type 3) level by level to its top level, which the window
        // shows as the top, its upgrade and instant buttons no longer shown
        [Fact]
        public void UpgradeTheSiegeEngine()
        {
            GUIMonoBuildingApparatusNew wnd = openEngine(_m_start, out ApparatusItemModel engine);
            _upgrade(wnd.apparatusReadyUpgradeInfo.upgradeBtn, new[] { wnd.apparatusReadyUpgradeInfo.gradeInstantlyBtn }, () => engine.UpgradeTime, () => engine.RefData.AppLv, () => openEngine(_m_start, out engine), () => wnd.apparatusUpgradeInfo.parentGo);
            int from = engine.RefData.AppLv;
            GameStart.press(wnd.apparatusReadyUpgradeInfo.upgradeBtn);
            _m_start.tickUntil(() => engine.UpgradeTime > 0);
            _m_start.logInAgain();
            engine = ApparatusModel.instance.apparatusList[0];
            Assert.True(engine.UpgradeTime > 0);
            _m_start.tickUntil(() => engine.RefData.AppLv == from + 1 && engine.UpgradeTime == 0);
            wnd = openEngine(_m_start, out engine);
            for (int level = engine.RefData.AppLv; level < StandInArmy.APPARATUS_TOP_LEVEL; level++)
            {
                Assert.True(wnd.apparatusReadyUpgradeInfo.gradeInstantlyBtn.activeInHierarchy && !wnd.maxGo.activeInHierarchy);
                GameStart.press(wnd.apparatusReadyUpgradeInfo.gradeInstantlyBtn);
                _m_start.tickUntil(() => engine.RefData.AppLv == level + 1);
            }
            _m_start.tickUntil(() => wnd.maxGo.activeInHierarchy);
            Assert.False(wnd.apparatusReadyUpgradeInfo.upgradeBtn.activeInHierarchy || wnd.apparatusReadyUpgradeInfo.gradeInstantlyBtn.activeInHierarchy);
            closeEngine(_m_start);
        }

        /// <summary> the ordnance's window, and the engine's window for the account's one engine from its engine's row </summary>
        internal static GUIMonoBuildingApparatusNew openEngine(GameStart _start, out ApparatusItemModel _engine)
        {
            GameStart.press(HeroJobTests._menu(EnumBuildingType.Ordnance).ordnanceBtn.gameObject);
            _start.tickUntil(() => GUIWndBuildingApparatus.instance.isShow);
            // the account's one engine, at the level it has (the team job of HeroJobTests raises it too)
            _engine = ApparatusModel.instance.apparatusList[0];
            GameStart.press(GUIWndBuildingApparatus.instance.wnd.itemlist[0].gameObject);
            _start.tickUntil(() => GUIWndBuildingApparatusNew.instance.isShow);
            return GUIWndBuildingApparatusNew.instance.wnd;
        }

        /// <summary> the engine's window closed, which goes back to the ordnance's window, whose close is then shown, and that closed </summary>
        internal static void closeEngine(GameStart _start)
        {
            GameStart.press(GUIWndBuildingApparatusNew.instance.wnd.closeBtn);
            _start.tickUntil(() => GUIWndBuildingApparatus.instance.wnd.closeBtn.activeInHierarchy);
            GameStart.press(GUIWndBuildingApparatus.instance.wnd.closeBtn);
            _start.tickUntil(() => !GUIWndBuildingApparatus.instance.isShow);
        }

        // a science researched twice: the institute's window, its category's tree (its row's enter), the science's window (the tree's item), its research
        // (15/1 type 2: the timer 100/28 before the reply; opened again, the window shows it running; then 100/21), to its top level (2);
        // the running research's free, cancel, time and bar are not shown with none running, nor the upgrade and instant at the top,
        // where the tree's item opens the top-level window
        [Fact]
        public void ResearchAScience()
        {
            Action open = _researchWindow((() => HeroJobTests._menu(EnumBuildingType.Institute).scienceBtn.gameObject, () => GUIWndScience.instance.isShow),
                (() => GUIWndScience.instance.wnd.subSciences[0].enterBtn, () => GUIWndScienceTreeSoldier.instance.isShow),
                (() => GUIWndScienceTreeSoldier.instance.wnd.monoItemlist[0].enterBtn, () => GUIWndScienceResearch.instance.isShow));
            open();
            ScienceItemModel science = ScienceModel.instance.GetScienceItemModelBySciencId(StandInArmy.SCIENCE_TYPE_ID);
            GUIMonoScienceResearch wnd = GUIWndScienceResearch.instance.wnd;
            // the science's icon and its name, level and effects
            Assert.True(wnd.icon.gameObject.activeInHierarchy && wnd.desc.gameObject.activeInHierarchy);
            Assert.False(wnd.upgradeInfo.freeBtn.activeInHierarchy || wnd.upgradeInfo.cancelBtn.activeInHierarchy
                || wnd.upgradeInfo.timeTxt.gameObject.activeInHierarchy || wnd.upgradeInfo.upgradeSlider.gameObject.activeInHierarchy);
            for (int i = 0; i < 2; i++)
                _upgrade(wnd.readyUpgradeInfo.upgradeBtn, new[] { wnd.readyUpgradeInfo.gradeInstantlyBtn, wnd.readyUpgradeInfo.goldTxt.gameObject, wnd.timeGo.realTime.gameObject }, () => science.UpgradeTime, () => science.RefData.ScienceLv, open, () => wnd.upgradeInfo.parentGo);
            _m_start.tickUntil(() => wnd.maxGo.activeInHierarchy);
            Assert.False(wnd.readyUpgradeInfo.upgradeBtn.activeInHierarchy || wnd.readyUpgradeInfo.gradeInstantlyBtn.activeInHierarchy);
            // its close goes back to the tree, whose item opens the top-level window now: the science's icon and effects shown; its close goes back to the tree
            GameStart.press(wnd.closeBtn);
            _m_start.tickUntil(() => GUIWndScienceTreeSoldier.instance.wnd.closeBtn.activeInHierarchy);
            GameStart.press(GUIWndScienceTreeSoldier.instance.wnd.monoItemlist[0].enterBtn);
            _m_start.tickUntil(() => GUIWndScienceLevelMax.instance.isShow);
            Assert.True(GUIWndScienceLevelMax.instance.wnd.icon.itemNameTxt.gameObject.activeInHierarchy && GUIWndScienceLevelMax.instance.wnd.desc.contentTxt.gameObject.activeInHierarchy);
            GameStart.press(GUIWndScienceLevelMax.instance.wnd.closeBtn);
            _m_start.tickUntil(() => GUIWndScienceTreeSoldier.instance.wnd.closeBtn.activeInHierarchy);
            // whose close goes back to the institute's window, which, with none running, shows neither row's cancel or free, nor the unlocked category's lock tip
            GameStart.press(GUIWndScienceTreeSoldier.instance.wnd.closeBtn);
            _m_start.tickUntil(() => GUIWndScience.instance.wnd.closeBtn.activeInHierarchy);
            GUIMonoScience institute = GUIWndScience.instance.wnd;
            Assert.False(institute.cancelBtn.activeInHierarchy || institute.freeBtn.activeInHierarchy || institute.cancelBtn2.activeInHierarchy || institute.freeBtn2.activeInHierarchy
                || institute.subSciences[0].lockTxt.gameObject.activeInHierarchy);
            GameStart.press(GUIWndScience.instance.wnd.closeBtn);
        }

        // an astrology skill learnt to its top level (2; the team job of HeroJobTests may have learnt its first): the pet school's tree,
        // the skill's window from the tree's item (the skill's text), its research (17/1 type 2: the timer 100/28 before the reply;
        // opened again, the window shows it running; then 100/23); the running research's free, cancel, time and bar are not shown with none
        // running; at the top the item opens the top-level window instead
        [Fact]
        public void LearnAnAstrologySkill()
        {
            Action open = _researchWindow((() => HeroJobTests._menu(EnumBuildingType.PetSchool).petSchoolBtn.gameObject, () => GUIWndAstrologyTree.instance.isShow),
                (() => GUIWndAstrologyTree.instance.wnd.monoItemlist[0].enterBtn, () => GUIWndAstrologyResearch.instance.isShow));
            open();
            AstrologyItemModel skill = AstrologyModel.instance.GetCurrentScienceItemModelBySciencId(StandInArmy.ASTROLOGY_TYPE_ID);
            GUIMonoAstrologyResearch wnd = GUIWndAstrologyResearch.instance.wnd;
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("Stargazing"), wnd.desc.initiativeDescTxt.text);
            Assert.True(wnd.icon.gameObject.activeInHierarchy);
            Assert.False(wnd.upgradeInfo.freeBtn.activeInHierarchy || wnd.upgradeInfo.cancelBtn.activeInHierarchy
                || wnd.upgradeInfo.timeTxt.gameObject.activeInHierarchy || wnd.upgradeInfo.upgradeSlider.gameObject.activeInHierarchy);
            while (skill.RefData.SkillLv < skill.TypeRefData.SkillLvMax)
            {
                _upgrade(wnd.readyUpgradeInfo.upgradeBtn, new[] { wnd.readyUpgradeInfo.gradeInstantlyBtn, wnd.readyUpgradeInfo.goldTxt.gameObject, wnd.timeGo.realTime.gameObject }, () => skill.UpgradeTime, () => skill.RefData.SkillLv, open, () => wnd.upgradeInfo.parentGo);
                // the level learnt closes the window (its instant has a price): opened again below the top
                _m_start.tickUntil(() => !GUIWndAstrologyResearch.instance.isShow);
                if (skill.RefData.SkillLv < skill.TypeRefData.SkillLvMax)
                    open();
            }
            // at the top the tree's item opens the skill's top-level window, whose close shows the tree again
            _researchWindow((() => HeroJobTests._menu(EnumBuildingType.PetSchool).petSchoolBtn.gameObject, () => GUIWndAstrologyTree.instance.isShow),
                (() => GUIWndAstrologyTree.instance.wnd.monoItemlist[0].enterBtn, () => GUIWndAstrologyLevelMax.instance.isShow))();
            Assert.False(GUIWndAstrologyResearch.instance.isShow);
            // it shows the skill's icon and text
            Assert.True(GUIWndAstrologyLevelMax.instance.wnd.icon.itemNameTxt.gameObject.activeInHierarchy && GUIWndAstrologyLevelMax.instance.wnd.desc.contentTxt.gameObject.activeInHierarchy);
            GameStart.press(GUIWndAstrologyLevelMax.instance.wnd.closeBtn);
            _m_start.tickUntil(() => GUIWndAstrologyTree.instance.wnd.closeBtn.activeInHierarchy);
            GameStart.press(GUIWndAstrologyTree.instance.wnd.closeBtn);
        }

        // the wall's repair sped up: the wall's window, its durability window by its durability item's button, its speed-up window's
        // item (19/2 type 2 with the wall's uid: its time off, the repair runs on), then its gold row (19/2 type 1: the
        // repair's time 0, then 100/26 the durability full)
        [Fact]
        public void SpeedUpTheWallsRepair()
        {
            WallBuidlingModel wall = (WallBuidlingModel)CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.CityWall);
            Assert.True(wall.IsRecover);
            string withTheRepair = GUIWndMain.instance.wnd.queueCountTxt.text;
            GameStart.press(HeroJobTests._menu(EnumBuildingType.CityWall).guardBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingWall.instance.isShow);
            GameStart.press(GUIWndBuildingWall.instance.wnd.wallDurableItem.enterBtn);
            _m_start.tickUntil(() => GUIWndWallHp.instance.isShow);
            GameStart.press(GUIWndWallHp.instance.wnd.speedBtn);
            float left = wall.RecoverTime - _itemSpeedUp();
            // the game's clock goes by frames, some seconds behind the stand-in's
            _m_start.tickUntil(() => wall.RecoverTime <= left);
            Assert.InRange(wall.RecoverTime, left - 30, left);
            _goldSpeedUp();
            // its answer (no time left) closes the speed-up window
            _m_start.tickUntil(() => !wall.IsRecover && wall.CurrentDurable == StandInArmy.WALL_MAX_BLOOD && !GuiWndSpeedUp.instance.isShow);
            // the durability window's close goes back to the wall's window, whose close is then shown
            _m_start.tickUntil(() => GUIWndWallHp.instance.wnd.closeBtn.activeInHierarchy);
            // the wall full: the repair's times, speed-up and instant are not shown
            Assert.False(GUIWndWallHp.instance.wnd.realTime.gameObject.activeInHierarchy || GUIWndWallHp.instance.wnd.speedBtn.activeInHierarchy
                || GUIWndWallHp.instance.wnd.immediatelyBtn.activeInHierarchy);
            GameStart.press(GUIWndWallHp.instance.wnd.closeBtn);
            _m_start.tickUntil(() => GUIWndBuildingWall.instance.wnd.closeBtn.activeInHierarchy);
            GameStart.press(GUIWndBuildingWall.instance.wnd.closeBtn);
            // the main window's queue count, once the repair has left it, shows only with a count: with none it goes with its panel
            _m_start.tickUntil(() => GUIWndMain.instance.isShow && GUIWndMain.instance.wnd.queueCountTxt.text != withTheRepair);
            Assert.Equal(GUIWndMain.instance.wnd.queueCountTxt.text != "0", GUIWndMain.instance.wnd.queueCountTxt.gameObject.activeInHierarchy);
        }

        // the hero's team garrisons the wall, then leaves it: the team's window by the wall's own-defence item, its
        // garrison button (13/6, then 100/37 the team on the wall), its retreat button (13/7, then 100/37 none); the same from the
        // team window and from the arrange window
        [Fact]
        public void GarrisonTheWall()
        {
            GameStart.press(HeroJobTests._menu(EnumBuildingType.CityWall).guardBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingWall.instance.isShow);
            // a new lord's wall has no tower yet: the window offers its unlock
            Assert.Equal(SLGLanguageSqlite.instance.getLanguage("BartizanUnlock"), GUIWndBuildingWall.instance.wnd.levelTxt.text);
            // its allies' item asks the garrisons (12/1) and shows them; that window's close shows the wall's again
            GameStart.press(GUIWndBuildingWall.instance.wnd.helpDefenseItem.enterBtn);
            _m_start.tickUntil(() => GUIWndTeamGarrisonManage.instance.isShow);
            GameStart.press(GUIWndTeamGarrisonManage.instance.wnd.btnClosed);
            _m_start.tickUntil(() => GUIWndBuildingWall.instance.wnd.myselfDefenseItem.enterBtn.activeInHierarchy);
            GameStart.press(GUIWndBuildingWall.instance.wnd.myselfDefenseItem.enterBtn);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            // the team not on the wall: no retreat of a garrison offered
            Assert.False(GUIWndTeamExpedition.instance.wnd.btnRetreatGarrision.activeInHierarchy);
            // nor a march's target or a gathering's count: the wall is no march
            Assert.False(GUIWndTeamExpedition.instance.wnd.txtTargetName.gameObject.activeInHierarchy || GUIWndTeamExpedition.instance.wnd.txtMarchTime.gameObject.activeInHierarchy
                || GUIWndTeamExpedition.instance.wnd.txtGatherCount.gameObject.activeInHierarchy);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnCityWallGarrision);
            _m_start.tickUntil(() => BattleTeamMgr.instance.GetGarrisonIndex() == StandInStartingCity.TEAM_TYPE && !GUIWndTeamExpedition.instance.isShow);
            Assert.Equal(MarchingStatus.Garrison, BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE).MarchingStatu);

            // the team's window closed shows the wall's again, whose own-defence item opens the garrisoned team
            _m_start.tickUntil(() => GUIWndBuildingWall.instance.wnd.myselfDefenseItem.enterBtn.activeInHierarchy);
            GameStart.press(GUIWndBuildingWall.instance.wnd.myselfDefenseItem.enterBtn);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnCityWallRetreat);
            _m_start.tickUntil(() => BattleTeamMgr.instance.GetGarrisonIndex() == -1 && !GUIWndTeamExpedition.instance.isShow);
            // the wall's window hid the main window when it opened (the team's window hid the wall's); the team's window
            // closed shows the wall's again, whose close shows the main window again
            _m_start.tickUntil(() => GUIWndBuildingWall.instance.wnd.closeBtn.activeInHierarchy);
            GameStart.press(GUIWndBuildingWall.instance.wnd.closeBtn);
            _m_start.tickUntil(() => GUIWndMain.instance.wnd.btnBattleTeam.activeInHierarchy);

            // the team window (the main window's team button) offers the retreat right after its garrison, and the garrison after the retreat
            GUIWndTeamEdit edit = HeroJobTests._openTeamEdit(_m_start);
            int from = _m_start.log.Count;
            GameStart.press(edit.wnd.btnGarrison);
            _m_start.tickUntil(() => _m_start.tipShown("GarrisonSucceed", from));
            Assert.True(edit.wnd.btnRetreat.activeSelf && !edit.wnd.btnGarrison.activeSelf);
            GameStart.press(edit.wnd.btnRetreat);
            _m_start.tickUntil(() => _m_start.tipShown("CancelGarrisonSucceed", from));
            Assert.True(edit.wnd.btnGarrison.activeSelf && !edit.wnd.btnRetreat.activeSelf);
            GameStart.press(edit.wnd.btnClosed);

            // the arrange window (the main window's home button, 5/30 the marches), the first team chosen: garrison and withdraw
            _m_start.tickUntil(() => GUIWndMain.instance.wnd.btnHome.activeInHierarchy);
            GameStart.press(GUIWndMain.instance.wnd.btnHome);
            _m_start.tickUntil(() => GUIWndTeamArrange.instance.isShow);
            // the engine's panel only with an engine in the team shown (the first), a team that never marched names no target and
            // shows no gather bar, count nor auto mark, an unlocked skill slot no lock tip
            GUIMonoArrangeTeamItem idle = GUIWndTeamArrange.instance.wnd.GUIMonoArrangeTeamItemList[1];
            Assert.Equal((BattleTeamMgr.instance.GetBattleTeamInfo(StandInStartingCity.TEAM_TYPE).OrdnanceID != 0, false, false, false, false), (GUIWndTeamArrange.instance.wnd.txtApparatusName.gameObject.activeInHierarchy,
                idle.txtTargetName.gameObject.activeInHierarchy, idle.txtGathererProgressCount.gameObject.activeInHierarchy || idle.txtGathererProgressTime.gameObject.activeInHierarchy,
                idle.goSetAuto.activeInHierarchy, GUIWndTeamArrange.instance.wnd.txtLockSkill1.gameObject.activeInHierarchy));
            GameStart.press(GUIWndTeamArrange.instance.wnd.GUIMonoArrangeTeamItemList[StandInStartingCity.TEAM_TYPE].btnSelected);
            from = _m_start.log.Count;
            GameStart.press(GUIWndTeamArrange.instance.wnd.btnGarrison);
            _m_start.tickUntil(() => _m_start.tipShown("GarrisonSucceed", from) && BattleTeamMgr.instance.GetGarrisonIndex() == StandInStartingCity.TEAM_TYPE);
            GameStart.press(GUIWndTeamArrange.instance.wnd.btnWithdrawGarrison);
            GameStart.press(GUIWndGeneralConfirm.instance.wnd.btnConfirm);
            _m_start.tickUntil(() => _m_start.tipShown("CancelGarrisonSucceed", from) && BattleTeamMgr.instance.GetGarrisonIndex() == -1);
            GameStart.press(GUIWndTeamArrange.instance.wnd.btnClosed);
        }

        // a team with no hero (the second tab of the team's window that the wall's own-defence item opens) is refused the
        // wall by the garrison's check ("TeamNoHero"), nothing sent
        [Fact]
        public void AnEmptyTeamIsRefusedTheWall()
        {
            GameStart.press(HeroJobTests._menu(EnumBuildingType.CityWall).guardBtn.gameObject);
            _m_start.tickUntil(() => GUIWndBuildingWall.instance.isShow);
            GameStart.press(GUIWndBuildingWall.instance.wnd.myselfDefenseItem.enterBtn);
            _m_start.tickUntil(() => GUIWndTeamExpedition.instance.isShow);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.teamListItemList[StandInStartingCity.TEAM_TYPE + 1].btnTeam);
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnCityWallGarrision);
            Assert.Equal(SLGLanguageSqlite.instance.getLanguage("TeamNoHero"), _tip());
            Assert.Empty(_m_start.sent("GC2GS_013_006_GarrisonWall").FindAll(l => l.Contains("TeamId: " + (StandInStartingCity.TEAM_TYPE + 1))));
            GameStart.press(GUIWndTeamExpedition.instance.wnd.btnClosed);
            _m_start.tickUntil(() => GUIWndBuildingWall.instance.wnd.closeBtn.activeInHierarchy);
            GameStart.press(GUIWndBuildingWall.instance.wnd.closeBtn);
        }

        // more archers than the grain pays for: refused by the window's check, nothing sent
        [Fact]
        public void TrainingMoreThanTheGrainPaysForIsRefused()
        {
            int sent = _m_start.sent("GC2GS_003_006_Recruit").Count;
            GUIMonoBarracks wnd = _barracks();
            _type(wnd.readyManageInfo.inputField, 900);
            GameStart.press(wnd.readyManageInfo.doneBtn);
            _m_start.ticks(5);
            Assert.Equal(SLGLanguageSqlite.instance.GetLanguage("ResourceNotEnough"), _tip());
            Assert.Equal(sent, _m_start.sent("GC2GS_003_006_Recruit").Count);
            GameStart.press(wnd.closeBtn);
        }
    }
}
