/*
 * Drives the battle's loading phase from setup to the start of the fight. Initialize resets the
 * logic context's battle-wide state and creates the loading entity, plus a view progress entity
 * when the battle has a view. Execute then runs every tick: it requests the level once, builds the
 * list of actors to create once the level step is finished, and switches the battle to Doing when
 * loading reports done. The hero-count dictionary and apparatus list filled in LoadActors are
 * shared between its two passes, so apparatus are kept only for battlegrounds that have a living
 * hero.
 */
using System.Collections.Generic;
using Entitas;
using SLGGame.RefData;
using TrueSync;
using XLua;

namespace SLGBattle
{
    /// <summary>
    /// battleInit系统
    /// 战斗数据初始化
    /// </summary>
    public class BattleInitSystem : IInitializeSystem, IExecuteSystem
    {
        /// <summary>
        /// Logic context that holds the battle's unique components; most state here is written
        /// through its Replace methods, which add the component when it is absent.
        /// </summary>
        private LogicContext _logic;
        /// <summary>
        /// View context; it is only read or written when the battle has a view.
        /// </summary>
        private ViewContext _view;

        private Contexts _m_Contexts;

        /// <summary>
        /// Apparatus actors set aside in the first pass of LoadActors and filtered in the second
        /// pass; it is created in Initialize, so Initialize must run before Execute.
        /// </summary>
        private List<ActorCreateInfo> _m_TempApparatusList;

        /// <summary>
        /// Living-hero count per BattlegroundID, filled by LoadActors; an apparatus is kept only if
        /// its battleground has a count above zero here.
        /// </summary>
        private Dictionary<int, int> _m_TeampHeroCpunt;

        public BattleInitSystem(Contexts contexts)
        {
            _m_Contexts = contexts;
            _logic = contexts.logic;
            _view = contexts.view;
        }

        /// <summary>
        /// 初始化战斗数据
        /// </summary>
        public void Initialize()
        {
            // Without a battle entity nothing is reset and the loading entity is never created.
            var _battleEntity = _logic.battleEntity;
            if (_battleEntity == null)
            {
                Services.Debug.LogError("无战场数据");
                return;
            }
            //计算两队英雄数量，小于1表示无英雄上阵
            _m_TempApparatusList = new List<ActorCreateInfo>();
            _m_TeampHeroCpunt = new Dictionary<int, int> { };
            // Resets switches, states and counters to their starting values so a new battle does
            // not inherit any of them.
            _logic.ReplaceSkillReleaseSwitch(false);
            _logic.ReplaceAttackerGSSwitch(false, FP.Zero);
            _logic.ReplaceDefenderGSSwitch(false, FP.Zero);
            _logic.ReplaceBattleProces(BattleProces.None);
            _logic.ReplaceBattleState(BattleState.Loading, false);
            _logic.ReplaceBattleGroundState(1);
            _logic.ReplacePrepareState(PrepareState.Battle);
            _logic.ReplaceHeroSkillState(HeroSkillState.None, 0);
            _logic.ReplaceActorHierarchy(0, 0);

            _logic.ReplacePlayerSkillState(PlayerSkillState.None, 0);
            _logic.ReplaceEnemySkillState(PlayerSkillState.None, 0);

            // Attacker and defender skill info are built from the battle's AttackInfo and
            // DefenceInfo, in that order.
            _logic.ReplacePlayerSkillMessage(InitPlayerSkillInfo(_logic.battle.AttackInfo), 
                InitPlayerSkillInfo(_logic.battle.DefenceInfo));
            _logic.ReplaceSkillDamageAllInfo(new Dictionary<uint, SkillDamageInfo>());

            //自动战斗
            _logic.ReplaceAutoFight(false);

            //全局技能信息初始化
            _logic.ReplaceFightGlobalSkill(false,FP.Zero,false,FP.Zero);

            //复活通知
            _logic.ReplacePlayerSkillAttackShowNotice(0,0);
            _logic.ReplacePlayerSkillDefenceShowNotice(0,0);

            // Keys 0 and 1 each start with an empty list of ids.
            var ExhibitionTempDic = new Dictionary<int, List<uint>>();
            ExhibitionTempDic.Add(0, new List<uint>());
            ExhibitionTempDic.Add(1, new List<uint>());
            _logic.ReplacePlayerSkillExhibition(ExhibitionTempDic);

            // Loading starts at progress 0 and not done; LoadLevelSystem later moves it to 0.5,
            // and LoadActorsSystem moves it up to 1.0.
            var _loadingEntity = _logic.CreateEntity();
            _loadingEntity.AddLoading(0.0f, false);
            // Only battles with a view get a loading progress view entity, and IsDone reads that
            // entity in that case.
            if (_battleEntity.battle.HasView)
            {
                var _viewLoadingProgressEntity = _view.CreateEntity();
                _viewLoadingProgressEntity.AddLoadingProgressView(0.0f, false);
            }
        }


        /// <summary>
        /// Builds two PlayerSkillInfo entries from the player's two skill slots. A skill id of 0
        /// means an empty slot: its release time is 0 and no table lookup is made. Any other id
        /// takes SkillReleaseTime from AstrologyTypeDocTable. Both entries start with the flag set
        /// to false.
        /// </summary>
        PlayerBaseInfo InitPlayerSkillInfo(PlayrerBattleInfo _battleInfo)
        {
            var startBaseInfo = new PlayerBaseInfo();
            var skillReleaseTime1 = _battleInfo.SkillOne == 0 ? 0 :
                AstrologyTypeDocTable.AstrologyTypeDocsByKey(_battleInfo.SkillOne).SkillReleaseTime;
            var skillInfo1 = new PlayerSkillInfo(_battleInfo.SkillOne, _battleInfo.SkillOneLvl,
                skillReleaseTime1, false);
            startBaseInfo.SkillInfo1 = skillInfo1;
            var skillReleaseTime2 = _battleInfo.SkillTwo == 0 ? 0 :
                AstrologyTypeDocTable.AstrologyTypeDocsByKey(_battleInfo.SkillTwo).SkillReleaseTime;
            var skillInfo2 = new PlayerSkillInfo(_battleInfo.SkillTwo, _battleInfo.SkillTwoLvl,
                skillReleaseTime2, false);
            startBaseInfo.SkillInfo2 = skillInfo2;
            return startBaseInfo;
        }


        /// <summary>
        /// 加载地形
        /// </summary>
        public void LoadLevel()
        {
            // The hasLoadLevel check makes this a one-shot request, because later ticks see the
            // component and skip it; creating it triggers LoadLevelSystem.
            if (!_logic.hasLoadLevel)
            {
                var _loadLevelEntity = _logic.CreateEntity();
                _loadLevelEntity.AddLoadLevel(_logic.battle.LevleId);
            }
        }
        /// <summary>
        /// 是否有需要加载的英雄
        /// </summary>
        /// <returns></returns>
        public bool NeedLoadActors()
        {
            // Actors can be gathered once the level step is over. Without a view, that means logic
            // progress is exactly 0.5, as set by LoadLevelSystem. With a view, the load-level
            // progress view must exist and report IsDone. Once gathering has run, isLoadActors
            // keeps this false.
            bool needload = false;
            if (!_logic.battle.HasView)
            {
                needload = FloatUtil.Equal(_logic.loading.Progress, 0.5f);
            }
            else
            {
                needload = _view.hasLoadLevelProgressView && _view.loadLevelProgressView.IsDone;
            }

            return needload && !_logic.isLoadActors;
        }
        /// <summary>
        /// 整理伯爵加载信息
        /// </summary>
        public void LoadActors()
        {
            if (NeedLoadActors())
            {
                if (_logic.isLoadActors)
                {
                    return;
                }
                // Set before the loops so the gather runs only once, even though progress keeps
                // changing afterwards.
                _logic.isLoadActors = true;

                // Fresh record with zero counts; the loops below fill its list and both counters.
                _logic.ReplaceRecordRealNumber(0, 0, new List<ActorCreateInfo>());
                for (int i = 0; i < _logic.battle.ActorCreateInfoList.Count; i++)
                {
                    var addActor = _logic.battle.ActorCreateInfoList[i];

                    // Each create-info is classified by the actor table's ActorType for its
                    // ActorRefId.
                    var actorDoc = ActorTable.ActorsByKey(addActor.ActorRefId);
                    switch (actorDoc.ActorType)
                    {
                        case EnumActorType.HERO:    //英雄
                            // Heroes with Hp at or below zero are left out completely: they are
                            // not counted, listed or created.
                            if (_logic.battle.ActorCreateInfoList[i].ActorPropertie.Hp > FP.Zero) //活着的英雄
                            {
                                if (_m_TeampHeroCpunt.ContainsKey(_logic.battle.ActorCreateInfoList[i].BattlegroundID))
                                {
                                    _m_TeampHeroCpunt[_logic.battle.ActorCreateInfoList[i].BattlegroundID]++;
                                }
                                else
                                {
                                    _m_TeampHeroCpunt.Add(_logic.battle.ActorCreateInfoList[i].BattlegroundID, 1);
                                }
                                _logic.recordRealNumber.ActorCreateInfoList.Add(
                                    _logic.battle.ActorCreateInfoList[i]);
                                _logic.recordRealNumber.SeverlCombatNumber += 1;

                                // A hero adds 1 to SeverlCombatNumber but 1 plus its army's
                                // ArmyNum to ClientCombatNumber. For example, ArmyNum 20 adds 21
                                // on the client side and 1 on the server side. The army size is
                                // looked up in ActorTable by ArmyRefID.
                                _logic.recordRealNumber.ClientCombatNumber += 1;
                                var actorlvaldoc =
                                    ActorTable.ActorsByKey(_logic.battle.ActorCreateInfoList[i].ArmyRefID);
                                _logic.recordRealNumber.ClientCombatNumber +=actorlvaldoc.ArmyNum;
                            }

                            break;
                        // Apparatus are only collected here, because whether they are kept depends
                        // on hero counts that are known only after the whole list has been
                        // scanned.
                        case EnumActorType.APPARATUS:   //装置
                            _m_TempApparatusList.Add(_logic.battle.ActorCreateInfoList[i]);
                            break;
                        // Every other actor type is kept with no HP check and adds 1 to each
                        // counter.
                        default:
                            _logic.recordRealNumber.ActorCreateInfoList.Add(_logic.battle.ActorCreateInfoList[i]);
                            _logic.recordRealNumber.SeverlCombatNumber += 1;
                            _logic.recordRealNumber.ClientCombatNumber += 1;
                            break;
                    }
                }

                // Second pass: apparatus are appended after all other kept actors, in their
                // original order, and only for battlegrounds with at least one living hero. A
                // battleground with none drops all its apparatus.
                for (int i = 0; i < _m_TempApparatusList.Count; i++)
                {
                    if (_m_TeampHeroCpunt.ContainsKey(_m_TempApparatusList[i].BattlegroundID))
                    {
                        if (_m_TeampHeroCpunt[_m_TempApparatusList[i].BattlegroundID] > 0)
                        {
                            _logic.recordRealNumber.ActorCreateInfoList.Add(_m_TempApparatusList[i]);
                            _logic.recordRealNumber.SeverlCombatNumber += 1;
                            _logic.recordRealNumber.ClientCombatNumber += 1;
                        }
                    }
                }

                
                // Only a battle without a view queues creation commands here, one per kept actor
                // in record order. SeverlCombatNumber is the count that LoadActorsSystem then
                // compares created actors against.
                if (!_logic.battleEntity.battle.HasView)
                {
                    //服务端直接创建数据
                    for (int i = 0; i < _logic.recordRealNumber.ActorCreateInfoList.Count; i++)
                    {
                        CreateActorCommandSystem.AddCommand(_m_Contexts, 
                            _logic.recordRealNumber.ActorCreateInfoList[i]);
                    }
                }
            }
        }

        /// <summary>
        /// Without a view, done comes from the logic loading component; with a view, it comes from
        /// the loading progress view's ViewIsDone.
        /// </summary>
        public bool IsDone()
        {
            bool isDone = false;
            if (!_logic.battle.HasView)
            {
                isDone = _logic.loading.IsDone;
            }
            else
            {
                isDone = _view.loadingProgressView.ViewIsDone;
            }
            return isDone;
        }

        void UpdateLoadingState()
        {
            if (IsDone())
            {
                // Once loading is done this switches the battle to Doing. It runs only once:
                // BattleController runs the init systems only while the state is Loading or before.
                _logic.ReplaceBattleState(BattleState.Doing, false);
                _logic.ReplaceBattleProces(BattleProces.ActorLoadingCompleted);
            }
        }

        /// <summary>
        /// Order matters within a tick: the level is requested before actors are gathered, and the
        /// done check comes last, so the state switches in the same call in which loading reports
        /// done.
        /// </summary>
        public void Execute()
        {
            LoadLevel();
            LoadActors();
            UpdateLoadingState();
        }
    }
}
