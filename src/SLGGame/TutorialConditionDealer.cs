/*
 * Decides whether tutorial trigger conditions hold by reading live game state. Each dealer
 * subclasses _AWCGBasicTutorialConditionDealer, reports through conditionType which condition kind
 * it serves, and implements isEnable by casting the incoming condition to its concrete condition
 * class and querying singletons (city build, battle team, task, level, item, currency managers)
 * and open GUI windows. TutorialCommonDealer dispatches on a sub-type and then compares the
 * computed state with the condition's Satisfy flag, so one condition can require either presence
 * or absence. The other dealers return their check directly. Apart from the EXIST_HERO_UPGRADESTAR
 * case, which writes TutorialMgr.heroListIndex, no dealer stores anything between calls.
 */
using SLGBattle;
using SLGGame;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using static SLGGame.HeroModule;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Serves COMMON conditions, where WCGTutorialConditionCommon.CommonType picks one of many
    /// unrelated game-state checks.
    /// </summary>
    public class TutorialCommonDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.COMMON;
            }
        }

        /// <summary>
        /// Each case sets bRet to whether its state currently holds; the last step compares that
        /// with Satisfy. Example: Satisfy false and no Market built gives bRet false, then false ==
        /// false returns true.
        /// </summary>
        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            // The as-cast yields null for any other condition class, and reading CommonType on
            // null throws, so this dealer must only receive WCGTutorialConditionCommon instances.
            var condition = _condition as WCGTutorialConditionCommon;
            var bRet = false;
            switch (condition.CommonType)
            {
                case SLGTutorialConditionCommonType.FIRST_KILLMONSTER_WINDORC:
                    // FirstKillMonsterSID uses -1 to mean no first kill has been recorded.
                    bRet = Singleton<MailMgr>.instance.FirstKillMonsterSID != -1;
                    break;
                case SLGTutorialConditionCommonType.DONE_CREATE_MARKET:
                    var marketInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Market);
                    // A building counts as created only if its info exists and its level is above
                    // 0; level 0 is treated as not yet built.
                    bRet = marketInfo != null && marketInfo.Level != 0;
                    break;
                case SLGTutorialConditionCommonType.DONE_CREATE_MAGICMARKET:
                    // This case looks up the MagicBarracks building type and applies the same
                    // exists-and-level-nonzero rule.
                    var magicMarketInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks);
                    bRet = magicMarketInfo != null && magicMarketInfo.Level != 0;
                    break;
                case SLGTutorialConditionCommonType.DONE_CREATE_BUILDING:
                    // ParamList[0] must hold the name of an EnumBuildingType member; with no
                    // parameters the check stays false.
                    if (condition.ParamList != null && condition.ParamList.Count > 0)
                    {
                        // Enum.Parse throws ArgumentException when the name matches no member, so
                        // a bad parameter aborts the whole evaluation.
                        var buildingInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType((EnumBuildingType)Enum.Parse(typeof(EnumBuildingType), condition.ParamList[0]));
                        bRet = buildingInfo != null && buildingInfo.Level != 0;
                    }
                    break;
                case SLGTutorialConditionCommonType.WEAR_EQUIP:
                    // Both the equip flag on TaskNewMgr and a visible hero list window are
                    // required.
                    bRet = Singleton<TaskNewMgr>.instance.wearEquip && GUIWndHeroListNew.instance.isShow;
                    break;
                case SLGTutorialConditionCommonType.EXIST_HERO_MERGE:
                    bRet = (Singleton<ItemMgr>.instance.canMergeHeroList != null && Singleton<ItemMgr>.instance.canMergeHeroList.Count > 0);
                    break;
                case SLGTutorialConditionCommonType.EXIST_ASTROLOGY:
                    bRet = Singleton<AstrologyModel>.instance.GetExistBattleSkill();
                    break;
                case SLGTutorialConditionCommonType.EXIST_APPARATUS:
                    bRet = Singleton<ApparatusModel>.instance.GetExistApparatus();
                    break;
                case SLGTutorialConditionCommonType.EXIST_AUTOADDSOLDIER:
                    // GetTeamCanAddSoldier returns -1 when no team can take soldiers; the
                    // expedition window's battle must also be active.
                    bRet = Singleton<BattleTeamMgr>.instance.GetTeamCanAddSoldier() != -1 && GUIWndTeamExpedition.instance.GetBattleActive();
                    break;
                case SLGTutorialConditionCommonType.EXIST_GREEN_HELMET:
                    bRet = Singleton<ItemMgr>.instance.GetItemCount(2001) > 0;
                    break;
                // True when the player has at least two active heroes, team 0 is not marching, and
                // for some attack type the hero count for that type exceeds the filled unlocked
                // slots of that type while one of those slots is still empty.
                case SLGTutorialConditionCommonType.EXIST_HERO_AVAILABLE:
                    bRet = false;
                    if (BizHero.GetActivedHeroCount() >= 2)
                    {
                        var teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(0);
                        if (teamInfo.IsMarchingFree())
                        {
                            // All three maps are keyed by attack type: dictType holds the hero
                            // count from GetSortDataHeroCount, dictHero the unlocked slots,
                            // dictTeam the empty unlocked slots.
                            var dictType = new Dictionary<int, int>();
                            var dictHero = new Dictionary<int, int>();
                            var dictTeam = new Dictionary<int, int>();
                            for (var i=0; i < teamInfo.HeroList.Count; i++)
                            {
                                // The slot index i is the key for both the unlock level and the
                                // attack type of that slot; slots above the player's level are
                                // skipped entirely.
                                var heroLevelNeed = GeneralTable.Instance.HeroUnlockLevel(i);
                                if(Singleton<CharacterMgr>.instance.PlayerLevel>= heroLevelNeed)
                                {
                                    var attackType = GeneralTable.Instance.HeroAttackType(i);
                                    if (!dictType.ContainsKey(attackType))
                                    {
                                        // The hero count is fetched only once per attack type, on
                                        // the first unlocked slot of that type.
                                        dictType[attackType] = BizHero.GetSortDataHeroCount((EnumHeroAttackType)(sbyte)attackType,0,true);
                                    }                       
                                    //已解锁武将数量
                                    if (!dictHero.ContainsKey(attackType))
                                    {
                                        dictHero[attackType] = 0;
                                    }
                                    dictHero[attackType] += 1;

                                    //未上阵武将数量
                                    if (!dictTeam.ContainsKey(attackType))
                                    {
                                        dictTeam[attackType] = 0;
                                    }
                                    if (teamInfo.HeroList[i].HeroID == 0)
                                    {
                                        dictTeam[attackType] += 1;
                                    }
                                }
                            }
                            foreach (var pair in dictType)
                            {
                                // dictHero minus dictTeam is the number of filled slots. Example:
                                // 3 ranged heroes, 2 unlocked ranged slots with 1 empty gives 3 >
                                // 1 and 1 > 0, so true; the first matching type ends the loop.
                                if (dictType[pair.Key] > dictHero[pair.Key] - dictTeam [pair.Key] &&  dictTeam[pair.Key] > 0)
                                {
                                    bRet = true;
                                    break;
                                }
                            }
                        }
                    }
                    break;
                // Same test as EXIST_HERO_AVAILABLE, but Melee slots are skipped and all remaining
                // unlocked slots are pooled into a single total instead of per type.
                case SLGTutorialConditionCommonType.EXIST_HERO_AVAILABLE_BACK:
                    bRet = false;
                    if (BizHero.GetActivedHeroCount() >= 2)
                    {
                        var teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(0);
                        if (teamInfo.IsMarchingFree())
                        {
                            var typeCount = 0;
                            var heroCount = 0;
                            var teamCount = 0;
                            for (var i = 0; i < teamInfo.HeroList.Count; i++)
                            {
                                var heroLevelNeed = GeneralTable.Instance.HeroUnlockLevel(i);
                                if (Singleton<CharacterMgr>.instance.PlayerLevel >= heroLevelNeed)
                                {
                                    var attackType = GeneralTable.Instance.HeroAttackType(i);
                                    if ((EnumHeroAttackType)(sbyte)attackType == EnumHeroAttackType.Melee)
                                    {
                                        continue;
                                    }
                                    // typeCount is overwritten on every counted slot, so after the
                                    // loop it holds the count for the type of the last unlocked
                                    // non-melee slot.
                                    typeCount = BizHero.GetSortDataHeroCount((EnumHeroAttackType)(sbyte)attackType, 0, true);
                                    heroCount++;
                                    if (teamInfo.HeroList[i].HeroID == 0)
                                    {
                                        teamCount++;
                                    }
                                }
                            }
                            // Example: typeCount 4, heroCount 3 unlocked non-melee slots,
                            // teamCount 1 empty gives 4 > 2 and 1 > 0, so true.
                            if (typeCount > heroCount - teamCount && teamCount > 0)
                            {
                                bRet = true;
                            }
                        }
                    }
                    break;
                // Asks LevelMgr whether the first chapter's Elite star reward with index 1 is
                // available.
                case SLGTutorialConditionCommonType.DONE_CHAPTER_BOX:
                    //引导--左侧主线奖励宝箱
                    bRet = Singleton<LevelMgr>.instance.IsHaveLevelStarReward(
                        ChapterDocTable.ChapterDocs(0).Id,
                        EnumDungeonsType.Elite,
                        1);
                    break;
                case SLGTutorialConditionCommonType.DONE_CHAPTER_BOX_LAST:
                    // Same query as DONE_CHAPTER_BOX but for reward index 3.
                    bRet = Singleton<LevelMgr>.instance.IsHaveLevelStarReward(
                        ChapterDocTable.ChapterDocs(0).Id,
                        EnumDungeonsType.Elite,
                        3);
                    break;
                case SLGTutorialConditionCommonType.UPGRADE_CAPITAL:
                    //引导--升级主城
                    bRet = false;
                    // Two stages: the main window's queue must show a castle item that has a speed
                    // button, and then the castle entry in CityBuildModel's upgrade queue must be
                    // heading to level 3.
                    if (GUIWndMain.instance.wnd != null)
                    {
                        if (GUIWndMain.instance.wnd.queueItemList != null)
                        {
                            for (int index = 0; index < GUIWndMain.instance.wnd.queueItemList.Length; index++)
                            {
                                if (null != GUIWndMain.instance.wnd.queueItemList[index])
                                {
                                    if (GUIWndMain.instance.wnd.queueItemList[index].IsBuildingCastle())
                                    {
                                        //队列中有主城升级项
                                        if (null != GUIWndMain.instance.wnd.queueItemList[index].speedBtn)
                                        {
                                            bRet = true;
                                        }
                                    }
                                }
                            }
                        }

                        // bRet is reset here so that only the upgrade queue check decides the
                        // final value once the window check passed.
                        if (bRet)
                        {
                            bRet = false;
                            for (int i = 0; i < Singleton<CityBuildModel>.instance.upgradeQueue.Count; i++)
                            {
                                BaseBuildingModel p = Singleton<CityBuildModel>.instance.upgradeQueue[i];
                                var buildingType = p.RefData;
                                if (buildingType.BuildingType == EnumBuildingType.Castle)
                                {
                                    // Level + 1 is the target level, so this holds only while
                                    // upgrading from 2 to 3; the first castle entry found decides
                                    // and ends the loop.
                                    bRet = p.Level + 1 == 3;
                                    break;
                                }
                            }
                        }
                    }
                    break;
                case SLGTutorialConditionCommonType.DONE_CHAPTER_PERFECT:
                    //引导--关卡全三星
                    bRet = false;
                    // Reads the evaluation from the open dungeon info window; a hidden window or
                    // missing progress leaves the case false.
                    if (GUIWndDungeonInfo.instance.isShow && GUIWndDungeonInfo.instance.ProgressInfo != null)
                    {
                        bRet = GUIWndDungeonInfo.instance.ProgressInfo.evaluate == 3;
                    }
                    break;
                case SLGTutorialConditionCommonType.UPGRADE_CRYSTAL:
                    //引导--升级水晶熔炉
                    bRet = false;
                    // True if any Smelt entry in the upgrade queue targets level 3 or higher, e.g.
                    // an upgrade from 2 to 3 or from 5 to 6.
                    for (int i = 0; i < Singleton<CityBuildModel>.instance.upgradeQueue.Count; i++)
                    {
                        BaseBuildingModel p = Singleton<CityBuildModel>.instance.upgradeQueue[i];
                        var buildingType = p.RefData;
                        if (buildingType.BuildingType == EnumBuildingType.Smelt)
                        {
                            if (p.Level + 1 >= 3)
                            {
                                bRet = true;
                                break;
                            }
                        }
                    }
                    break;
                case SLGTutorialConditionCommonType.EXIST_HERO_UPGRADE_SECOND:
                    //引导--武将升阶存在升阶材料
                    var dataHeroList = BizHero.GetDataHeroList();
                    // The list is sorted by rank and the second hero is checked; it needs at least
                    // two heroes with the second at level 1.
                    dataHeroList.Sort(GUIWndHeroListNew.SortHeroListByRank);
                    if (dataHeroList.Count >= 2 && dataHeroList[1].Level == 1)
                    {
                        var p = HeroExpTable.HeroExpsByKey(dataHeroList[1].Level);
                        var isOneStiveEnough = p.Exp;
                        // Compares HeroStive with the Exp value that HeroExpTable holds for the
                        // second hero's level.
                        bRet = Singleton<CurrencyMgr>.instance.HeroStive >= isOneStiveEnough;
                    }
                    break;
                case SLGTutorialConditionCommonType.EXIST_HERO_UPGRADESTAR:
                    //引导--武将升星存在升星材料
                    var hero2List = BizHero.GetDataHeroList();
                    hero2List.Sort(GUIWndHeroListNew.SortHeroListByRank);
                    for (int i = 0; i < hero2List.Count; i++)
                    {
                        // Scans the rank-sorted hero list and stops at the first hero that
                        // CanUpgradeStar accepts.
                        if (GUIWndHeroInfoNEW.instance.CanUpgradeStar(hero2List[i].hero_id))
                        {
                            bRet = true;
                            // The stored index refers to the rank-sorted order, so it only matches
                            // a hero list sorted the same way.
                            Singleton<TutorialMgr>.instance.heroListIndex = i;
                            break;
                        }
                    }
                    break;
                case SLGTutorialConditionCommonType.EXIST_HERO_RUNE:
                    //引导--英雄符文升级材料
                    if (GUIWndHeroInfoNEW.instance.isShow && GUIWndHeroInfoNEW.instance.HeroRune.isShow && condition.ParamList != null && condition.ParamList.Count > 1)
                    {
                        HeroModule.DataHero hero;
                        var paramHeroID = int.Parse(condition.ParamList[0]);
                        // A hero id of -1 or 0 means the hero currently displayed in the info
                        // window.
                        if (paramHeroID == -1 || paramHeroID == 0)
                        {
                            hero = GUIWndHeroInfoNEW.instance.CurHeroData;
                        }
                        else
                        {
                            hero = BizHero.GetDataHero(paramHeroID);
                        }
                        // Key for the next rune stage: role type times 100 plus RundStage + 1.
                        // Example: RoleType 2 and RundStage 0 give 201.
                        int stageId = (sbyte)hero.RoleType * 100 + hero.RundStage + 1;
                        var stage = HeroRuneStageTable.HeroRuneStagesByKey(stageId);

                        // Converts the one-based slot to a zero-based index clamped at 0, so "3"
                        // becomes 2 and "0" or "1" become 0.
                        var tagRuneIndex = System.Math.Max(0, int.Parse(condition.ParamList[1]) - 1);
                        // A slot beyond the stage's rank list leaves the case false.
                        if (stage.RankTalListLength > tagRuneIndex)
                        {
                            var curTagRune = stage.RankTalList(tagRuneIndex);
                            var isExist = false;
                            // Checks whether the hero already carries the target rune; item id 0
                            // marks an empty rune slot and never matches.
                            for (int i = 0; i < hero.RuneInfoList.Count; i++)
                            {
                                if (hero.RuneInfoList[i].getItemId() != 0 && hero.RuneInfoList[i].getItemId() == curTagRune)
                                {
                                    isExist = true;
                                }
                            }
                            if (!isExist)
                            {
                                //升级符文材料存在
                                bRet = !Singleton<ItemMgr>.instance.IsEnoughRune(curTagRune) && Singleton<ItemMgr>.instance.IsEnoughRuneGold(curTagRune) && Singleton<ItemMgr>.instance.HasGetRunePath(hero.hero_id);
                            }
                        }
                    }
                    break;
                case SLGTutorialConditionCommonType.EXIST_HIGH_ARMY:
                    // Delegates to BattleTeamMgr for team 0.
                    bRet = Singleton<BattleTeamMgr>.instance.GetExistHighArmy(0);
                    break;
                case SLGTutorialConditionCommonType.OPEN_BORDER_AREA:
                    // Looks at city key 1 in the hegemony dictionary; a missing entry or one in
                    // the Shield state leaves the case false.
                    if (WorldMapCityMgr.instance.cityHegemonyDic.ContainsKey(1))
                    {
                        if (WorldMapCityMgr.instance.cityHegemonyDic[1].state != CityHegemonyState.Shield)
                        {
                            bRet = true;
                        }
                    }
                    break;
                default:
                    // Setting bRet to the opposite of Satisfy makes the final comparison false, so
                    // an unhandled sub-type never passes.
                    bRet = !condition.Satisfy;
                    break;
            }
            // Satisfy true requires the state to hold; Satisfy false requires it not to hold.
            bRet = condition.Satisfy == bRet;
            return bRet;
        }
    }

    /// <summary>
    /// Serves PLAYER_LEVEL conditions by testing the player's level against the condition's
    /// RangeLevel.
    /// </summary>
    public class TutorialPlayerLevelDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.PLAYER_LEVEL;
            }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            var condition = _condition as WCGTutorialConditionPlayerLevel;

            return condition.RangeLevel.inRange(Singleton<CharacterMgr>.instance.PlayerLevel);
        }
    }

    /// <summary>
    /// Serves CASTLE_LEVEL conditions by testing the castle building's level against RangeLevel.
    /// </summary>
    public class TutorialCastleLevelDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.CASTLE_LEVEL;
            }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            var condition = _condition as SLGTutorialConditionCastleLevel;

            // The castle info is read without a null check, so a castle entry is expected to exist
            // whenever this runs.
            var cityLevel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Castle);

            return condition.RangeLevel.inRange(cityLevel.Level);
        }
    }

    /// <summary>
    /// Serves DONE_TUTORIAL_ID conditions by asking WCGOutCombatTutorialMgr whether the referenced
    /// tutorial is finished.
    /// </summary>
    public class TutorialDoneIdDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.DONE_TUTORIAL_ID;
            }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            var condition = _condition as WCGTutorialConditionDoneTutorialID;

            return Singleton<WCGOutCombatTutorialMgr>.instance.isTutorialDone(condition.doneTutorialID);
        }
    }

    /// <summary>
    /// Serves STAGE_SCENE conditions.
    /// </summary>
    public class TutorialStageSceneDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.STAGE_SCENE;
            }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            var condition = _condition as WCGTutorialConditionStageScene;

            // The current game stage, UI scene and UI view must all equal the condition's values;
            // one mismatch fails.
            return _ATWCGBasicGameStage.curWCGGameStageType == condition.stageType && _AWCGBasicUIScene.curWCGUISceneType == condition.sceneType && _AWCGBasicUIScene.curWCGUIViewType == condition.viewType;
        }
    }

    /// <summary>
    /// Serves EXIST_HERO_NUM conditions; at least HeroNum activated heroes are required, so HeroNum
    /// 0 always passes.
    /// </summary>
    public class ExistHeroNumDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.EXIST_HERO_NUM;
            }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            var condition = _condition as WCGTutorialConditionExistHeroNum;

            return BizHero.GetActivedHeroCount() >= condition.HeroNum;
        }
    }

    /// <summary>
    /// Serves GET_CHAPTER conditions, comparing the guide task chapter with a chapter id that is
    /// one lower.
    /// </summary>
    public class GetChapterDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.GET_CHAPTER;
            }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            var condition = _condition as WCGTutorialConditionGetChapter;

            // Completion comes from TaskNewMgr.ChapterEnd while a dialogue action is active,
            // otherwise from whether the guide task reward was received.
            var taskComplete = Singleton<TutorialMgr>.instance.dialogueAction != null ? Singleton<TaskNewMgr>.instance.ChapterEnd : Singleton<TaskNewMgr>.instance.recGuideTaskReward == TaskStatusType.Recieved;

            // A ChapterEnd condition wants the chapter complete; otherwise it wants it not yet
            // complete.
            var satisfyEnd = condition.ChapterEnd ? taskComplete : !taskComplete;

            // Start-of-chapter conditions also need an active chapterAction on TutorialMgr.
            if (!condition.ChapterEnd && Singleton<TutorialMgr>.instance.chapterAction == null) return false
                    ;
            // && binds before ||: true when the current chapter equals ChapterID + 1 and
            // satisfyEnd holds, or when the player is already past it. Example: ChapterID 0 passes
            // in chapter 1 with satisfyEnd, or in any chapter from 2 up.
            return Singleton<TaskNewMgr>.instance.curGuideTaskChapter == condition.ChapterID + 1 &&
                   satisfyEnd != false || Singleton<TaskNewMgr>.instance.curGuideTaskChapter > condition.ChapterID + 1;
        }
    }

    /// <summary>
    /// Serves ENTER_TASK conditions.
    /// </summary>
    public class EnterTaskDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.ENTER_TASK;
            }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            var condition = _condition as SLGTutorialConditionEnterTask;

            // Passes when the entered task id matches, or, for Common conditions, when the guide
            // task with that id exists and is still UnReach.
            return Singleton<TaskNewMgr>.instance.enterTaskId == condition.TaskId || (condition.Common && Singleton<TaskNewMgr>.instance.guideTaskDic.ContainsKey(condition.TaskId) && Singleton<TaskNewMgr>.instance.guideTaskDic[condition.TaskId].state == TaskStatusType.UnReach);
        }
    }

    /// <summary>
    /// Serves ENTER_LEVEL conditions against the running battle.
    /// </summary>
    public class EnterLevelDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.ENTER_LEVEL;
            }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            var condition = _condition as SLGTutorialConditionEnterLevel;

            // Without a valid battle controller or a current battle the condition fails at once.
            if (!SingletonMonoBehaviour<BattleControllerMono>.IsValid() || SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle == null)
                return false;

            var isHeroLevel = condition.LevelId == SingletonMonoBehaviour<BattleControllerMono>.Instance.LevelId;
            // Any exception while reading the battle state is treated as not met.
            try
            {
                var isBattling = SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts.logic.battleState.BattleState != BattleState.Over;
                // Step 0 needs the matching level still in battle; Step 1 needs it with the battle
                // Over; any other Step always fails.
                return (condition.Step == 0 && isBattling && isHeroLevel) || (condition.Step == 1 && !isBattling && isHeroLevel);
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Serves GET_ADVENTURE_CHAPTER conditions; LevelIndex is zero-based, the level table is keyed
    /// by LevelIndex + 1, and levelProgress by LevelIndex.
    /// </summary>
    public class GetAdventureChapterState : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get
            {
                return SLGTutorialConditionType.GET_ADVENTURE_CHAPTER;
            }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            var condition = _condition as SLGTutorialConditionGetAdventureChapter;

            // When Exist is set and the level is in the table, the chapter window must show that
            // level's chapter. Example: LevelIndex 4 reads key 5; SceneChapterId 2 requires
            // ChapterIndex 1 and progress for index 4.
            if (condition.Exist && LevelDocTable.ContainsKey(condition.LevelIndex + 1))
            {
                var godt = LevelDocTable.LevelDocsByKey(condition.LevelIndex + 1);
                var curChapter = godt.SceneChapterId;
                return GUIWndChapter.instance.ChapterIndex == curChapter - 1 && Singleton<LevelMgr>.instance.levelProgress.ContainsKey(condition.LevelIndex);
            }

            // Otherwise Exist must match whether progress is recorded, so Exist false passes only
            // while the level has no progress.
            return condition.Exist == Singleton<LevelMgr>.instance.levelProgress.ContainsKey(condition.LevelIndex);
        }
    }
}
