/*
 * Sets up, steps and disposes of one battle at a time on a set of Entitas contexts. Each Create
 * method follows the same pattern. It stores the random seed, prepares Services and the meta
 * flags, and drops any earlier Battle component. It then builds a list of ActorCreateInfo entries
 * plus two PlayrerBattleInfo headers, adds them to a new logic entity as the Battle component, and
 * calls Init, which builds and initializes the system groups. Update drives BattleUpdate once per
 * call, or repeatedly in quick-run mode until the battle state reaches Over. DestroyBattle tears
 * the systems down and resets the contexts, which are also published through
 * Contexts.sharedInstance.
 */
using Entitas;
using SLGGame;
using SLGGame.RefData;
using SLGGame.UI.Battle;
using System;
using System.Collections.Generic;
using TrueSync;
using US2FS;
using UnityEngine;
using XLua;

namespace SLGBattle
{
 

   

    /// <summary>
    /// Owns the contexts and every system group for the current battle. It registers itself as a
    /// battle state listener on the battle entity so it can react when the battle ends. XLua's
    /// Hotfix attribute marks the class so its methods can be replaced from Lua at runtime.
    /// </summary>
    [Hotfix]
    public class BattleController : IBattleStateListener
    {
        /// <summary>
        /// Stays 42 until a Create method overwrites it. The level, seignior, guild and replay
        /// paths pass it into the new Services.
        /// </summary>
        int _m_randSeed = 42;
        /// <summary>
        /// Decides whether view systems execute and clean up. Init writes it, and so does the
        /// MHasView setter, which Update calls on every frame.
        /// </summary>
        bool _m_hasView;

        /// <summary>
        /// Replaced only in the constructor and in CreateBattleReplay. Each replacement is also
        /// stored in Contexts.sharedInstance, so code that reads the shared instance sees the same
        /// battle as this controller.
        /// </summary>
        Contexts _m_Contexts;
        /// <summary>
        /// Makes TearDown run at most once per Init. Init resets it to false, and TearDown sets it
        /// to true only after every group has been torn down.
        /// </summary>
        bool _hasTeardown;
        /// <summary>
        /// Comes from the caller in CreateBattle and is built fresh in the other Create methods. It
        /// must be set before GetActorCreateInfo runs, because that method draws actor sids from
        /// it.
        /// </summary>
        Services _servicesSystems;
        /// <summary>
        /// The system group fields stay null until Init and are nulled again by DestroyBattle.
        /// After Init, exactly one of _recorderSystems and _replaySystems is non-null, chosen by
        /// meta.isReplay.
        /// </summary>
        InitSystems _m_initSystems;
        LogicSystems _logicSystems;
        ViewSystems _viewSystems;
        DestroyViewSystems _destroyViewSystems;
        ReplaySytems _replaySystems;
        TimeSystem _timeSystem;
        RecorderSystems _recorderSystems;

        public BattleController()
        {
            // A controller starts with its own contexts and immediately becomes the shared
            // instance. Constructing a second controller therefore redirects
            // Contexts.sharedInstance to the newer one.
            _m_Contexts = new Contexts();
            Contexts.sharedInstance = _m_Contexts;
        }
        public int RandSeed
        {
            get { return _m_randSeed; }
        }
        /// <summary>
        /// Turning the view off also forces the time component into simulation and clears the
        /// battle's HasView flag. Turning it back on restores neither of them.
        /// </summary>
        public bool MHasView
        {
            get
            {
                return _m_hasView;
            }

            set
            {
                _m_hasView = value;
                if (_m_hasView == false)
                {
                    // Each write is skipped when the logic context has no such unique component
                    // yet, so the setter can be used before a battle exists.
                    if (_m_Contexts.logic.hasTime)
                    {
                        _m_Contexts.logic.time.simulation = true;
                    }
                    if (_m_Contexts.logic.hasBattle)
                    {
                        _m_Contexts.logic.battle.HasView = false;
                    }
                }
            }
        }

        public Contexts Contexts
        {
            get
            {
                return _m_Contexts;
            }
        }
        public Services Services
        {
            get
            {
                return _servicesSystems;
            }
        }



        /// <summary>
        /// Adds the defending side for a level. Every monster team in the level's list contributes
        /// its monsters and optional ordnance, and battleground IDs start at 1 for the first team.
        /// The level's wall and its arrow towers come after the teams.
        /// </summary>
        private void AddDefenceActors(ref List<ActorCreateInfo> actorList, LevelDoc _levelDoc)
        {
            //序列内的怪物组都有可能上场
            for (int i = 0; i < _levelDoc.MonsterIdsListLength; i++)
            {
                MonsterTeam monsterTeam = MonsterTeamTable.MonsterTeamsByKey(_levelDoc.MonsterIdsList(i));
                for (int j = 0; j < monsterTeam.MonsterIdLength; j++)
                {
                    int monsterId = monsterTeam.MonsterId(j);
                    // A zero ID marks an empty slot. The loop still advances j, so positions and
                    // team indices stay tied to the slot number. For example, if slot 1 is empty,
                    // slot 2 still uses EnemyBattlePos[i][2] and team index 2.
                    if (monsterId == 0) { continue; }
                    Monster monster = MonsterTable.MonstersByKey(monsterTeam.MonsterId(j));
                    Actor actor = ActorTable.ActorsByKey(monster.ActorId);
                    TSVector2 pos = DMBattleConstant.EnemyBattlePos[i][j];
                    // Hp is already computed inside GetCustomsHeroProperties as Troops times
                    // SoldierHp.
                    ActorProperties prop = GetCustomsHeroProperties(monsterTeam.MonsterId(j));
                    actorList.Add(GetActorCreateInfo(actor.Id, pos, Comp.Defender, monster.ArmyActorId, i + 1, j, prop));
                }
                if (monsterTeam.Ordnance != 0)
                {
                    // The apparatus key combines type and level as Ordnance * 100 + OrdnanceLevel.
                    // For example, ordnance 3 at level 5 looks up key 305.
                    ArmyApparatus armyApparatus = ArmyApparatusTable.ArmyApparatussByKey(monsterTeam.Ordnance * 100 + monsterTeam.OrdnanceLevel);
                    // Wave i uses ApparatusPos[i + 1], because AddAttackActors reserves index 0
                    // for the attacker's ordnance. The ordnance's team index is MonsterIdLength,
                    // one past the last monster slot.
                    TSVector2 pos = DMBattleConstant.ApparatusPos[i + 1];
                    ActorProperties prop = GetOrdnanceProperties(armyApparatus);
                    actorList.Add(GetActorCreateInfo(armyApparatus.ActorId, pos, Comp.Defender, 0, i + 1, monsterTeam.MonsterIdLength, prop));
                }
            }

            //墙
            if (_levelDoc.WallId > 0)
            {
                // The wall gets a fixed Hp of 500, battleground 1 and team index -1. It sits at
                // the first defend-wall position.
                ActorProperties prop = new ActorProperties();
                prop.Hp = 500;
                TSVector2 pos = DMBattleConstant.DefendWallPos[0];
                actorList.Add(GetActorCreateInfo(_levelDoc.WallId, pos, Comp.Defender, 0, 1, -1,prop));
            }
            //箭塔
            if (_levelDoc.TowerId != 0)
            {
                int towerAarthetypeId = 0;
                //箭塔科技最高的创建
                var general = GeneralTable.Instance;
                // Scans the bartizan science list from the last entry down and stops at the first
                // science that is unlocked with ScienceLv above 0. BartizanActorIdList is read at
                // the same index, so the two lists must stay parallel. If no entry qualifies, the
                // ID stays 0 and no tower is added.
                for (int a = general.BartizanScienceIdListLength - 1; a >= 0; a--)
                {
                    general = GeneralTable.Instance;
                    var _scienceRefDoc = ScienceDocTable.ScienceDocsByKey(general.BartizanScienceIdList(a));
                    ScienceItemModel _scienceCModel = ScienceModel.instance.GetScienceItemModelBySciencId(_scienceRefDoc.ScienceId);
                    if (_scienceCModel.IsUnLock())
                    {
                        var _scienceRefData = _scienceCModel.RefData;
                        if (_scienceRefData.ScienceLv > 0)
                        {
                            general = GeneralTable.Instance;
                            towerAarthetypeId = general.BartizanActorIdList(a);
                            break;
                        }
                    }
                }
                if (towerAarthetypeId != 0)
                {
                    // One tower is added for each DefendTowerPos entry, all with the same
                    // archetype and a fixed Hp of 100000.
                    for (int a = 0; a < DMBattleConstant.DefendTowerPos.Length; a++)
                    {
                        ActorProperties prop = new ActorProperties();
                        prop.Hp = 100000;
                        TSVector2 pos = DMBattleConstant.DefendTowerPos[a];
                        actorList.Add(GetActorCreateInfo(towerAarthetypeId, pos, Comp.Defender, 0, 1, -1,prop));
                    }
                }
            }
        }
        /// <summary>
        /// Builds a struct value field by field, which is why every field must be assigned before
        /// the return. Each call takes a fresh sid from Services.BattleUtils, so the order in which
        /// actors are added decides their sids. OwnerID is always 0.
        /// </summary>
        private ActorCreateInfo GetActorCreateInfo(int _actorId, TSVector2 _pos, Comp _comp, int _armyId, int _battlegroundId,int _teamIndex, ActorProperties _propertie)
        {
            ActorCreateInfo newInfo;
            newInfo.ActorRefId = _actorId;
            newInfo.BirthPos = _pos;
            newInfo.Comp = _comp;
            newInfo.ArmyRefID = _armyId;
            newInfo.BattlegroundID = _battlegroundId;
            newInfo.ActorSid = Services.BattleUtils.GetNewActorSid();
            newInfo.TeamIndex = _teamIndex;
            newInfo.OwnerID = 0;
            newInfo.ActorPropertie = _propertie;
            return newInfo;
        }
        /// <summary>
        /// Ordnance gets a fixed Hp of 1000 and its level from AppLv. Of the attribute entries,
        /// only Attack and AttackSpeed are read, and a later entry of the same type overwrites an
        /// earlier one.
        /// </summary>
        public ActorProperties GetOrdnanceProperties(ArmyApparatus _armyApparatus)
        {
            ActorProperties prop = new ActorProperties();
            prop.Hp = 1000;
            prop.Level = _armyApparatus.AppLv;
            for (int i = 0; i < _armyApparatus.AppAttributeLength; i++)
            {
                var _loc_att = _armyApparatus.AppAttribute(i);
                var attr = _loc_att.Value;
              
               switch(attr.AppAttributeType)
               {
                  case EnumAppAttribute.Attack:
                       prop.HeroPhyAtk = attr.AppAttributeValue;
                       break;
                  case EnumAppAttribute.AttackSpeed:
                       prop.AtkSpeed = attr.AppAttributeValue;
                       break;
                   default:
                       break;
               }
            }
            return prop;
        }

        /// <summary>
        /// Copies a monster row into battle properties. AtkRange is forced to 0 and MaxTroops
        /// starts equal to Troops.
        /// </summary>
        private ActorProperties GetCustomsHeroProperties(int _monsterID)
        {
            ActorProperties prop = new ActorProperties();
            Monster _heroData = MonsterTable.MonstersByKey(_monsterID);
            prop.Level = _heroData.Level;
            prop.ActiveSkillID = _heroData.ActiveSkillId;
            prop.MoveSpeed = _heroData.MoveSpeed;
            prop.AtkSpeed = _heroData.AtkSpeed;
            prop.Anger = _heroData.Anger;
            prop.AtkRange = 0;
            prop.Strength = _heroData.Strength;
            prop.Intellect = _heroData.Intellect;
            prop.Physique = _heroData.Physique;
            prop.Troops = _heroData.Troops;
            prop.MaxTroops = _heroData.Troops;
            //不同于玩家武将的属性来源
            prop.HeroPhyAtk = _heroData.HeroPhyAtk;
            prop.HeroMagAtk = _heroData.HeroMagAtk;
            prop.HeroPhyDef = _heroData.HeroPhyDef;
            prop.HeroMagDef = _heroData.HeroMagDef;
            // The percentage stats are stored as integers scaled by 10000 and converted to
            // fractions here. For example, a CritValue of 1500 becomes 0.15.
            prop.DodgeValue = _heroData.DodgeValue * 0.0001f;
            prop.CritValue = _heroData.CritValue * 0.0001f;
            prop.PercisionValue = _heroData.PercisionValue * 0.0001f;
            prop.CritResistValue = _heroData.CritResistValue * 0.0001f;
            prop.CritDamagePer = _heroData.CritDamagePer * 0.0001f;
            prop.PhysDmgBounus = _heroData.PhysDmgBounus * 0.0001f;
            prop.PhysDmgReduction = _heroData.PhysDmgReduction * 0.0001f;
            prop.MagicDmgBounus = _heroData.MagicDmgBounus * 0.0001f;
            prop.MagicDmgReduction = _heroData.MagicDmgReduction * 0.0001f;
            prop.NormalAtkDmgBounus = _heroData.NormalAtkDmgBounus * 0.0001f;
            prop.NormalAtkDmgReduction = _heroData.NormalAtkDmgReduction * 0.0001f;
            prop.SkillDmgBounus = _heroData.SkillDmgBounus * 0.0001f;
            prop.SkillDmgReduction = _heroData.SkillDmgReduction * 0.0001f;
            prop.FinalDmgBounus = _heroData.FinalDmgBounus * 0.0001f;
            prop.FinalDmgReduction = _heroData.FinalDmgReduction * 0.0001f;
            prop.SoldierMagAtk = _heroData.SoldierMagAtk;
            prop.SoldierMagDef = _heroData.SoldierMagDef;
            prop.SoldierPhyAtk = _heroData.SoldierPhyAtk;
            prop.SoldierPhyDef = _heroData.SoldierPhyDef;
            prop.SoldierHp = _heroData.SoldierHp;
            // Hp is the whole troop's pool. For example, 200 troops with SoldierHp 50 gives Hp
            // 10000.
            prop.Hp = prop.Troops * prop.SoldierHp;
            return prop;
        }
        /// <summary>
        /// Adds one army attribute into a dictionary keyed by the attribute's int value. Values of
        /// zero or below are ignored. A repeated key is summed, so 10 followed by 5 leaves 15.
        /// </summary>
        private void GetSoliderProperties(ref Dictionary<int,float> _dic, int _armyID, EnumAttribute _attributeType)
        {
            float fAttributeValue = SLGGame.HeroModule.BizHero.GetArmyProperties(_armyID, _attributeType);
            if (fAttributeValue <= 0)
            {
                return;
            }
            if(_dic.ContainsKey((int)_attributeType))
            {
                _dic[(int)_attributeType] += fAttributeValue;
            }
            else
            {
                _dic.Add((int)_attributeType, fAttributeValue);
            }
        }
        /// <summary>
        /// Copies the fighting hero's computed property info one field at a time. Only the active
        /// skill comes from the ActorLvl row, indexed by the hero's star level. Troops start at the
        /// maximum, and Hp is left for the caller to set.
        /// </summary>
        private ActorProperties GetHeroProperties(int _heroID,int _armyID,int _troops, ActorLvl _heroData, US2FS_FightingHero _fightHero)
        {
            ActorProperties prop = new ActorProperties();
            US2FS_HeroPropertyInfo prop_info = _fightHero.getProperty();
            int nStarLvl = prop_info.getStarLvl();
            prop.Level = prop_info.getLvl();
            prop.ActiveSkillID = _heroData.ActiveSkillId(nStarLvl);
            prop.MoveSpeed = prop_info.getMoveSpeed();
            prop.AtkSpeed = prop_info.getAtkSpeed();
            prop.Anger = prop_info.getAnger();
            prop.AtkRange = (int)prop_info.getAtkRange();
            prop.Strength = prop_info.getStrength();
            prop.Intellect = prop_info.getIntellect();
            prop.Physique = prop_info.getPhysique();
            prop.MaxTroops = prop_info.getTroops();
            prop.Troops = prop.MaxTroops;
            prop.HeroPhyAtk = prop_info.getHeroPhyAtk();
            prop.HeroMagAtk = prop_info.getHeroMagAtk();
            prop.HeroPhyDef = prop_info.getHeroPhyDef();
            prop.HeroMagDef = prop_info.getHeroMagDef();
            prop.DodgeValue = prop_info.getDodgeValue();
            prop.CritValue = prop_info.getCritValue();
            prop.PercisionValue = prop_info.getPercisionValue();
            prop.CritResistValue = prop_info.getCritResistValue();
            prop.CritDamagePer = prop_info.getCritDamagePer();
            prop.PhysDmgBounus = prop_info.getPhysDmgBounus();
            prop.PhysDmgReduction = prop_info.getPhysDmgReduction();
            prop.MagicDmgBounus = prop_info.getMagicDmgBounus();
            prop.MagicDmgReduction = prop_info.getMagicDmgReduction();
            prop.NormalAtkDmgBounus = prop_info.getNormalAtkDmgBounus();
            prop.NormalAtkDmgReduction = prop_info.getNormalAtkDmgReduction();
            prop.SkillDmgBounus = prop_info.getSkillDmgBounus();
            prop.SkillDmgReduction = prop_info.getSkillDmgReduction();
            prop.FinalDmgBounus = prop_info.getFinalDmgBounus();
            prop.FinalDmgReduction = prop_info.getFinalDmgReduction();
            prop.SoldierMagAtk = prop_info.getSoldierMagAtk();
            prop.SoldierMagDef = prop_info.getSoldierMagDef();
            prop.SoldierPhyAtk = prop_info.getSoldierPhyAtk();
            prop.SoldierPhyDef = prop_info.getSoldierPhyDef();
            prop.SoldierHp = prop_info.getSoldierHp();
            return prop;
        }


        /// <summary>
        /// Adds the player's heroes from the chosen team on battleground 0, using slot i as both
        /// the position index and the team index. Slots with HeroID 0 are skipped without shifting
        /// the indices of later slots.
        /// </summary>
        private void AddAttackActors(ref List<ActorCreateInfo> actorList, int _teamID, List<int> _playerBuff)
        {
            BattleTeamInfo battleTeamInfo = BattleTeamMgr.instance.GetBattleTeamInfo(_teamID);
            US2FS_FightingHeroTeam fightingHeroTeam = BattleTeamMgr.instance.GetMyHeros();
            for (int i = 0; i < battleTeamInfo.HeroList.Count; i++)
            {
                int heroId = battleTeamInfo.HeroList[i].HeroID;
                if(heroId == 0) { continue; }
                Actor actor = ActorTable.ActorsByKey(heroId);
                ActorLvl actorlvl = ActorLvlTable.ActorLvlsByKey(heroId);
                TSVector2 pos = DMBattleConstant.MyTeamToBattlePos[i];
                int armyId = battleTeamInfo.HeroList[i].ArmyType;
                // Pairs the team slot with the fighting-hero data whose position index equals the
                // same slot number.
                US2FS_FightingHero fightHero = fightingHeroTeam.getHero().Find(x => x.getPosIdx() == i);
                ActorProperties prop = GetHeroProperties(heroId, armyId, battleTeamInfo.HeroList[i].ArmyQuanity, actorlvl,fightHero);
                // Hp is troop count times per-soldier Hp. For example, 300 troops with SoldierHp
                // 40 gives 12000.
                prop.Hp = prop.Troops * prop.SoldierHp;
                actorList.Add(GetActorCreateInfo(actor.Id, pos, Comp.Attacker, armyId, 0,i, prop));
            }
            if (battleTeamInfo.OrdnanceID != 0)
            {
                // The team's OrdnanceID is used as the apparatus type when looking up the player's
                // apparatus model.
                ApparatusItemModel apparatus = ApparatusModel.instance.GetApparatusByType(battleTeamInfo.OrdnanceID);
                TSVector2 pos = DMBattleConstant.ApparatusPos[0];
                ActorProperties prop = GetOrdnanceProperties(apparatus.RefData);
                // The attacker's ordnance uses apparatus position 0, battleground 0 and the team
                // index one past the last hero slot.
                actorList.Add(GetActorCreateInfo(apparatus.RefData.ActorId, pos, Comp.Attacker, 0, 0, battleTeamInfo.HeroList.Count, prop));
            }
        }

        /// <summary>
        /// Starts a battle from an actor list and headers supplied by the caller. Unlike the other
        /// Create methods, it uses the caller's Services instead of building one, and it takes the
        /// battle type from the argument.
        /// </summary>
        public void CreateBattle(int _levelId, bool _hasView, int _randSeed, int _maxBattleNum
                               , Services _services
                               , List<ActorCreateInfo> _initList
                               , PlayrerBattleInfo __attackInfo
                               , PlayrerBattleInfo __defenceInfo
                               , EnumBattleType _battleType)
        {
            _m_randSeed = _randSeed;
            _servicesSystems = _services;
            _m_Contexts.meta.isReplay = false;
            _m_Contexts.meta.isFastLoad = false;
            // Battle is a unique component, so any earlier one is removed before the new entity
            // receives its own.
            if (_m_Contexts.logic.hasBattle)
            {
                _m_Contexts.logic.RemoveBattle();
            }
            var entity = _m_Contexts.logic.CreateEntity();
            // The maximum battle count is clamped to at least 1, so 0 or a negative value becomes
            // 1.
            entity.AddBattle(0, 0, _hasView, _levelId, 0, SlgMathf.Max(_maxBattleNum, 1), (sbyte)_battleType
                , _initList
                , __attackInfo
                , __defenceInfo
                );
            // Init must come after AddBattle, because it registers this controller on the battle
            // entity.
            Init(_hasView);
        }
        ///创建关卡
        public void CreateLevelBattle(int _levelId, int _teamID, bool _hasView, int _randSeed)
        {
            // Defenders come from the level document and attackers from the player's team. The
            // enemy header is filled from the last monster team in the level. The maximum battle
            // count equals the number of monster teams, and the battle type is 3.
            _m_randSeed = _randSeed;
            _servicesSystems = new Services(_m_Contexts, _m_randSeed);
            _m_Contexts.meta.isReplay = false;
            _m_Contexts.meta.isFastLoad = false;
            if (_m_Contexts.logic.hasBattle)
            {
                _m_Contexts.logic.RemoveBattle();
            }
            var entity = _m_Contexts.logic.CreateEntity();
            List<ActorCreateInfo> actorList = new List<ActorCreateInfo>();

            LevelDoc _levelDoc = LevelDocTable.LevelDocsByKey(_levelId);
            // Defenders are added before attackers, so they receive the lower actor sids.
            AddDefenceActors(ref actorList, _levelDoc);
            // Takes the last entry of the level's monster list. With three teams, this reads index
            // 2.
            MonsterTeam monsterTeam = MonsterTeamTable.MonsterTeamsByKey(_levelDoc.MonsterIdsList(_levelDoc.MonsterIdsListLength - 1));
            PlayrerBattleInfo enemyInfo = new PlayrerBattleInfo();
            enemyInfo.PlayerComp = Comp.Defender;
            enemyInfo.PlayerName = SLGLanguageSqlite.instance.GetLanguage(_levelDoc.Name);
            enemyInfo.SkillOne = monsterTeam.FirstSkillType;
            enemyInfo.SkillOneLvl = monsterTeam.FirstSkillLevel;
            enemyInfo.SkillTwo = monsterTeam.SecondSkillType;
            enemyInfo.SkillTwoLvl = monsterTeam.SecondSkillLevel;

            BattleTeamInfo battleTeamInfo = BattleTeamMgr.instance.GetBattleTeamInfo(_teamID);
            PlayrerBattleInfo attackInfo = new PlayrerBattleInfo();
            attackInfo.PlayerComp = Comp.Attacker;
            attackInfo.PlayerName = CharacterMgr.instance.PlayerName;
            attackInfo.PlayerID = CharacterMgr.instance.PlayerId;
            attackInfo.SkillOne = battleTeamInfo.WarSkillArrange1;
            attackInfo.SkillTwo = battleTeamInfo.WarSkillArrange2;
            // A skill ID of 0 means the slot is empty. Its level is looked up only for non-zero
            // IDs, so otherwise it keeps its default.
            if (attackInfo.SkillOne != 0)
            {
                AstrologyItemModel _scienceCModel = AstrologyModel.instance.GetAstrologyItemModelBySciencId(battleTeamInfo.WarSkillArrange1);
                var _astrologyRefDoc = _scienceCModel.RefData;
                attackInfo.SkillOneLvl = _astrologyRefDoc.SkillLv;
            }
            if (attackInfo.SkillTwo != 0)
            {
                AstrologyItemModel _scienceCModel = AstrologyModel.instance.GetAstrologyItemModelBySciencId(battleTeamInfo.WarSkillArrange2);
                var _astrologyRefDoc = _scienceCModel.RefData;

                attackInfo.SkillTwoLvl = _astrologyRefDoc.SkillLv;
            }

            // For each configured player buff item, reads the first PlayerBuff of its effect. The
            // item is listed on the attacker only while the player has time left on that buff
            // type.
            for (int i = 0; i < GeneralTable.Instance.PlayerBuffIdListLength; i++)
            {
                var general = GeneralTable.Instance;
                int _itemId = general.PlayerBuffIdList(i);
                BuffEffect _loc_refBuffEffect = BuffEffectTable.BuffEffectsByKey(_itemId);
                PlayerBuff _loc_refPlayerBuff = PlayerBuffTable.PlayerBuffsByKey(_loc_refBuffEffect.PlayerBuff(0));
                int _loc_buffTime = CharacterMgr.instance.GetBuffTime((int)(_loc_refPlayerBuff.BuffType));
                if (_loc_buffTime > 0)
                {
                    attackInfo.PlayerItemID.Add(_itemId);
                }
            }
            AddAttackActors(ref actorList, _teamID, attackInfo.PlayerItemID);
            // The number of monster teams is stored as the battle count. For example, a level with
            // three monster teams allows three battles.
            entity.AddBattle(0, 0, _hasView, _levelId, _teamID, _levelDoc.MonsterIdsListLength, 3
                , actorList
                , attackInfo
                , enemyInfo
                );
            Init(_hasView);
        }

        /// <summary>
        /// Rebuilds a finished battle from its record. A null record leaves the current battle
        /// untouched. Otherwise the current battle is destroyed and a fresh Contexts is created
        /// with the recorded seed, replay flags and record data. The view is always on.
        /// </summary>
        public void CreateBattleReplay(BattleRecord _record, bool _isFastLoad = false)
        {
            if (_record == null)
            {
                return;
            }
            // The old battle is destroyed first, so its systems tear down and reset against the
            // contexts they were built on before those contexts are replaced.
            DestroyBattle();


            _m_Contexts = new Contexts();
            Contexts.sharedInstance = _m_Contexts;

            _m_randSeed = (int)_record.Head.RandomSeed;

            _servicesSystems = new Services(_m_Contexts, _m_randSeed);
            _m_Contexts.meta.isReplay = true;
            _m_Contexts.meta.isFastLoad = _isFastLoad;

            // Stores the whole record in the meta context for the replay systems created in Init.
            _m_Contexts.meta.ReplaceReplayData(_record);

            var entity = _m_Contexts.logic.CreateEntity();

            List<ActorCreateInfo> actorList = new List<ActorCreateInfo>();

            if (_record.InitActors != null)
            {
                for (int i = 0; i < _record.InitActors.Count; i++)
                {
                    // The recorded actors keep their saved sids, but the sid counter still
                    // advances once per actor. This keeps any sids handed out later in line with
                    // those of the recorded battle.
                    Services.BattleUtils.GetNewActorSid();
                    actorList.Add(_record.InitActors[i]);
                }
            }

            PlayrerBattleInfo attackInfo = _record.MyBattleInfo;
            PlayrerBattleInfo defenceInfo = _record.EnemyBattleInfo;

            entity.AddBattle(0, _record.Head.AdditionInfo, true, _record.Head.LevelId, 0, SlgMathf.Max(_record.Head.MaxBattleCount, 1), _record.Head.BattleType
                , actorList
                , attackInfo
                , defenceInfo
                );
            Init(true);
        }



        /// <summary>
        /// Puts the player's team against the monster team keyed by the city map's RankId. The city
        /// map Id goes into the battle, and the level is 0 with a single battle.
        /// </summary>
        public void CreateSeigniorBattle(int _myTeamID, CityMap _cityMap, bool _hasView, int _randSeed)
        {
            _m_randSeed = _randSeed;
            _servicesSystems = new Services(_m_Contexts, _m_randSeed);
            _m_Contexts.meta.isReplay = false;
            _m_Contexts.meta.isFastLoad = false;
            if (_m_Contexts.logic.hasBattle)
            {
                _m_Contexts.logic.RemoveBattle();
            }
            var entity = _m_Contexts.logic.CreateEntity();
            List<ActorCreateInfo> actorList = new List<ActorCreateInfo>();

            BattleTeamInfo battleTeamInfo = BattleTeamMgr.instance.GetBattleTeamInfo(_myTeamID);
            PlayrerBattleInfo attackInfo = new PlayrerBattleInfo();
            attackInfo.PlayerComp = Comp.Attacker;
            attackInfo.PlayerName = CharacterMgr.instance.PlayerName;
            attackInfo.PlayerID = CharacterMgr.instance.PlayerId;
            attackInfo.SkillOne = battleTeamInfo.WarSkillArrange1;
            attackInfo.SkillTwo = battleTeamInfo.WarSkillArrange2;
            if (attackInfo.SkillOne != 0)
            {
                AstrologyItemModel _scienceCModel = AstrologyModel.instance.GetAstrologyItemModelBySciencId(battleTeamInfo.WarSkillArrange1);
                var _astrologyRefDoc = _scienceCModel.RefData;
                attackInfo.SkillOneLvl = _astrologyRefDoc.SkillLv;
            }
            if (attackInfo.SkillTwo != 0)
            {
                AstrologyItemModel _scienceCModel = AstrologyModel.instance.GetAstrologyItemModelBySciencId(battleTeamInfo.WarSkillArrange2);
                var _astrologyRefDoc = _scienceCModel.RefData;

                attackInfo.SkillTwoLvl = _astrologyRefDoc.SkillLv;
            }
            for (int i = 0; i < GeneralTable.Instance.PlayerBuffIdListLength; i++)
            {
                var general = GeneralTable.Instance;
                int _itemId = general.PlayerBuffIdList(i);
                BuffEffect _loc_refBuffEffect = BuffEffectTable.BuffEffectsByKey(_itemId);
                PlayerBuff _loc_refPlayerBuff = PlayerBuffTable.PlayerBuffsByKey(_loc_refBuffEffect.PlayerBuff(0));
                int _loc_buffTime = CharacterMgr.instance.GetBuffTime((int)(_loc_refPlayerBuff.BuffType));
                if (_loc_buffTime > 0)
                {
                    attackInfo.PlayerItemID.Add(_itemId);
                }
            }
            AddAttackActors(ref actorList, _myTeamID, attackInfo.PlayerItemID);

            // With Defender, AddGuildActors places these monsters on battleground 1 at the first
            // enemy wave positions.
            AddGuildActors(ref actorList, _cityMap.RankId, Comp.Defender);

            MonsterTeam monsterTeam = MonsterTeamTable.MonsterTeamsByKey(_cityMap.RankId);
            PlayrerBattleInfo enemyInfo = new PlayrerBattleInfo();
            enemyInfo.PlayerComp = Comp.Defender;
            enemyInfo.PlayerName = SLGLanguageSqlite.instance.GetLanguage(_cityMap.Name);
            enemyInfo.SkillOne = monsterTeam.FirstSkillType;
            enemyInfo.SkillTwo = monsterTeam.SecondSkillType;
            enemyInfo.SkillOneLvl = monsterTeam.FirstSkillLevel;
            enemyInfo.SkillTwoLvl = monsterTeam.SecondSkillLevel;

            entity.AddBattle(0, _cityMap.Id, _hasView, 0, _myTeamID, 1, 3
                , actorList
                , attackInfo
                , enemyInfo
                );
            Init(_hasView);
        }
        //公会战
        public void CreateGuildBattle(int _myTeamID, int _enemyTeamID, bool _hasView, int _randSeed)
        {
            // Both sides are monster teams. The attacker team uses the player-side layout and the
            // enemy team uses the defender layout. Header names come from fixed language keys, and
            // only the attacker's PlayerID refers to the player.
            _m_randSeed = _randSeed;
            _servicesSystems = new Services(_m_Contexts, _m_randSeed);
            _m_Contexts.meta.isReplay = false;
            _m_Contexts.meta.isFastLoad = false;
            if (_m_Contexts.logic.hasBattle)
            {
                _m_Contexts.logic.RemoveBattle();
            }
            var entity = _m_Contexts.logic.CreateEntity();
            List<ActorCreateInfo> actorList = new List<ActorCreateInfo>();

            AddGuildActors(ref actorList, _myTeamID, Comp.Attacker);
            MonsterTeam attackMonsterTeam = MonsterTeamTable.MonsterTeamsByKey(_myTeamID);
            PlayrerBattleInfo attackInfo = new PlayrerBattleInfo();
            attackInfo.PlayerComp = Comp.Attacker;
            attackInfo.PlayerName = SLGLanguageSqlite.instance.GetLanguage("FirstBattleAttack");
            attackInfo.SkillOne = attackMonsterTeam.FirstSkillType;
            attackInfo.SkillTwo = attackMonsterTeam.SecondSkillType;
            attackInfo.SkillOneLvl = attackMonsterTeam.FirstSkillLevel;
            attackInfo.SkillTwoLvl = attackMonsterTeam.SecondSkillLevel;
            attackInfo.PlayerID = CharacterMgr.instance.PlayerId;

            AddGuildActors(ref actorList, _enemyTeamID, Comp.Defender);
            MonsterTeam defenceMonsterTeam = MonsterTeamTable.MonsterTeamsByKey(_enemyTeamID);
            PlayrerBattleInfo defenceInfo = new PlayrerBattleInfo();
            defenceInfo.PlayerComp = Comp.Defender;
            defenceInfo.PlayerName = SLGLanguageSqlite.instance.GetLanguage("FirstBattleGuard");
            defenceInfo.SkillOne = defenceMonsterTeam.FirstSkillType;
            defenceInfo.SkillTwo = defenceMonsterTeam.SecondSkillType;
            defenceInfo.SkillOneLvl = defenceMonsterTeam.FirstSkillLevel;
            defenceInfo.SkillTwoLvl = defenceMonsterTeam.SecondSkillLevel;
            entity.AddBattle(0, 0, _hasView, 0, 0, 1, 3
                , actorList
                , attackInfo
                , defenceInfo
                );
            Init(_hasView);
        }


        /// <summary>
        /// Places one monster team for either side. A Defender team uses EnemyBattlePos[0],
        /// battleground 1 and ApparatusPos[1]. An Attacker team uses MyTeamToBattlePos,
        /// battleground 0 and ApparatusPos[0]. This matches the slots used by the level battle's
        /// first wave and by the player's team.
        /// </summary>
        private void AddGuildActors(ref List<ActorCreateInfo> _list, int _teamID, Comp _comp)
        {
            MonsterTeam monsterTeam = MonsterTeamTable.MonsterTeamsByKey(_teamID);
            TSVector2[] posArr = (_comp == Comp.Defender ? DMBattleConstant.EnemyBattlePos[0] : DMBattleConstant.MyTeamToBattlePos);
            int teamNumber = (_comp == Comp.Defender) ? 1 : 0;
            for (int index = 0; index < monsterTeam.MonsterIdLength; index++)
            {
                int monsterId = monsterTeam.MonsterId(index);
                // Empty slots are skipped while index keeps counting, so later monsters keep their
                // own slot position and team index.
                if (monsterId == 0) { continue; }
                Monster monster = MonsterTable.MonstersByKey(monsterTeam.MonsterId(index));
                Actor actor = ActorTable.ActorsByKey(monster.ActorId);
                TSVector2 pos = posArr[index];
                ActorProperties prop = GetCustomsHeroProperties(monsterTeam.MonsterId(index));
                _list.Add(GetActorCreateInfo(actor.Id, pos, _comp, monster.ArmyActorId, teamNumber, index, prop));
            }
            if (monsterTeam.Ordnance != 0)
            {
                ArmyApparatus armyApparatus = ArmyApparatusTable.ArmyApparatussByKey(monsterTeam.Ordnance * 100 + monsterTeam.OrdnanceLevel);
                TSVector2 pos = DMBattleConstant.ApparatusPos[teamNumber];
                ActorProperties prop = GetOrdnanceProperties(armyApparatus);
                _list.Add(GetActorCreateInfo(armyApparatus.ActorId, pos, _comp, 0, teamNumber, monsterTeam.MonsterIdLength, prop));
            }
        }














        /// <summary>
        /// Safe to call when no battle exists, because TearDown then returns early. The groups are
        /// still deactivated and cleared, and the contexts are still reset.
        /// </summary>
        public void DestroyBattle()
        {
           
            TearDown();

            if (_m_initSystems != null)
            {
                // Deactivating the reactive systems stops them collecting entity changes before
                // the contexts are reset below.
                _m_initSystems.DeactivateReactiveSystems();
            }

            if (_logicSystems != null)
            {
                _logicSystems.DeactivateReactiveSystems();
            }

            if (_recorderSystems != null)
            {
                _recorderSystems.DeactivateReactiveSystems();
            }

            if (_viewSystems != null)
            {
                _viewSystems.DeactivateReactiveSystems();
            }

            if (_destroyViewSystems != null)
            {
                _destroyViewSystems.DeactivateReactiveSystems();
            }

            if (_replaySystems != null)
            {
                _replaySystems.DeactivateReactiveSystems();
            }
            _timeSystem = null;

            _m_initSystems = null;
            _logicSystems = null;
            _recorderSystems = null;
            _viewSystems = null;
            _destroyViewSystems = null;
            _replaySystems = null;

            // Resets every context after all systems are detached, removing the battle's entities
            // while keeping the same Contexts object.
            _m_Contexts.Reset();
        }

        /// <summary>
        /// Requires Services and a Battle component to be in place. Services initialize first, then
        /// each system group is built and initialized in the order it later executes.
        /// </summary>
        private void Init(bool hasView)
        {
            _servicesSystems.Initialize();
            _hasTeardown = false;
            _m_hasView = hasView;

            // The time system is created in simulation mode when there is no view.
            _timeSystem = new TimeSystem(_m_Contexts, _m_hasView == false);

            _m_initSystems = new InitSystems(_m_Contexts);
            _m_initSystems.Initialize();

            _logicSystems = new LogicSystems(_m_Contexts);
            _logicSystems.Initialize();



            _viewSystems = new ViewSystems(_m_Contexts);
            _viewSystems.Initialize();

            _destroyViewSystems = new DestroyViewSystems(_m_Contexts);
            _destroyViewSystems.Initialize();

            // A live battle records as it runs, while a replay runs the replay systems instead.
            if (_m_Contexts.meta.isReplay == false)
            {
                _recorderSystems = new RecorderSystems(_m_Contexts);
                _recorderSystems.Initialize();
                _replaySystems = null;
            }
            else
            {
                _replaySystems = new ReplaySytems(_m_Contexts);
                _replaySystems.Initialize();
                _recorderSystems = null;
            }
            // Registered last so state callbacks only arrive once every group exists. TearDown
            // removes this registration.
            _m_Contexts.logic.battleEntity.AddBattleStateListener(this);
        }

        public bool IsOver
        {
            get { return _m_Contexts.logic.battleState.BattleState == BattleState.Over; }
        }
        public float TimeScale
        {
            get
            {
                // The time scale is kept as a TrueSync fixed-point value and converted to float
                // only here.
                return _m_Contexts.meta.service.I.timeService.timeScale.AsFloat();
            }
        }
        /// <summary>
        /// Does nothing until reference data is loaded and a battle exists. A quick run turns the
        /// view off and repeats battle steps within one call until the state becomes Over. A normal
        /// call runs exactly one step.
        /// </summary>
        public void Update(bool _quickRun)
        {
            if (!SLGGame.RefData.CLRefDataModule.Inited)
            {
                return;
            }
            if (_m_Contexts.logic.hasBattle == false)
            {
                return;
            }
            MHasView = _quickRun == false;
            do
            {

                BattleUpdate();

                // Once the state is Over, clearing _quickRun ends the loop after the current step.
                bool bBattleOver = (_m_Contexts.logic.battleState.BattleState == BattleState.Over);

                if (bBattleOver)
                {
                    _quickRun = false;
                }


            }
            while (_quickRun);
        }

        public bool IsPause
        {
            get
            {
                return _m_Contexts.meta.isPause;
            }
            set
            {
                _m_Contexts.meta.isPause = value;
            }
        }
        public bool IsSkip
        {
            get
            {
                return _m_Contexts.meta.isSkip;
            }
        }
        /// <summary>
        /// Only sets the meta flag for the systems to read. Nothing in this class clears it,
        /// although DestroyBattle's context reset may.
        /// </summary>
        public void SkipBattle()
        {
            _m_Contexts.meta.isSkip = true;
           
        }
        /// <summary>
        /// 战斗数据相关的Update
        /// </summary>
        #region battle Update
        private void BattleUpdate()
        {
            // A step does nothing until the battle state component exists.
            if (_m_Contexts.logic.hasBattleState == false)
            {
                return;
            }

            // The state is read before any system runs this step. Init systems keep executing only
            // while it is Loading or an earlier enum value.
            BattleState preBattleState = _m_Contexts.logic.battleState.BattleState;
            BattleState curState = _m_Contexts.logic.battleState.BattleState;
            bool bBattleOver = (curState == BattleState.Over);

            // Time advances before any other group executes, so every system in this step sees the
            // same time.
            _timeSystem.Execute();

            if (_replaySystems != null)
            {
                // Replay systems execute and clean up before the rest, so their changes are
                // visible to init and logic systems in the same step.
                _replaySystems.Execute();
                _replaySystems.Cleanup();
            }
            if (_m_initSystems != null && preBattleState <= BattleState.Loading)
            {
                _m_initSystems.Execute();
            }



            if (_logicSystems != null)
            {
                _logicSystems.Execute();
            }

            // View systems execute only when a view exists, while destroy-view systems execute
            // either way.
            if (_viewSystems != null && _m_hasView)
            {
                _viewSystems.Execute();
            }

            if (_destroyViewSystems != null)
            {
                _destroyViewSystems.Execute();
            }

            if (_recorderSystems != null)
            {
                _recorderSystems.Execute();
            }

           

            // Cleanup runs after every group has executed and follows the same conditions. The
            // replay group is not included because it already cleaned up above.
            BattleCleanUp(bBattleOver);
        }

        private void BattleCleanUp(bool battleOver)
        {
            if (_m_initSystems != null)
            {
                _m_initSystems.Cleanup();
            }

            if (_logicSystems != null)
            {
                _logicSystems.Cleanup();
            }

            if (_viewSystems != null && _m_hasView)
            {
                _viewSystems.Cleanup();
            }

            if (_destroyViewSystems != null)
            {
                _destroyViewSystems.Cleanup();
            }
            if (_recorderSystems != null)
            {
                _recorderSystems.Cleanup();
            }
        }

        /// <summary>
        /// Runs only the view and destroy-view groups, execute and then cleanup, outside a battle
        /// step. It does nothing during a quick run.
        /// </summary>
        public void BattleViewUpdate(bool _quickRun)
        {
            
            if (_quickRun)
            {
                return;
            }
            if (_viewSystems != null && _m_hasView)
            {
                _viewSystems.Execute();
            }

            if (_destroyViewSystems != null)
            {
                _destroyViewSystems.Execute();
            }

            if (_viewSystems != null && _m_hasView)
            {
                _viewSystems.Cleanup();
            }

            if (_destroyViewSystems != null)
            {
                _destroyViewSystems.Cleanup();
            }
          
        }
        #endregion


        /// <summary>
        /// Returns early when already torn down or when no battle exists, and in the second case it
        /// leaves the flag unset.
        /// </summary>
        private void TearDown()
        {
            if (_hasTeardown)
            {
                return;
            }
            if (_m_Contexts.logic.hasBattle == false)
            {
                return;
            }
        
            // The listener is removed first, so no state callback reaches this controller while
            // the systems are being torn down.
            _m_Contexts.logic.battleEntity.RemoveBattleStateListener(this, true);

            _servicesSystems.TearDown();
            if (_m_initSystems != null)
            {
                _m_initSystems.TearDown();
            }

            if (_logicSystems != null)
            {
                _logicSystems.TearDown();
            }

            if (_viewSystems != null)
            {
                _viewSystems.TearDown();
            }

            if (_destroyViewSystems != null)
            {
                _destroyViewSystems.TearDown();
            }

            if (_recorderSystems != null)
            {
                _recorderSystems.TearDown();
            }

            if (_replaySystems != null)
            {
                _replaySystems.TearDown();
            }

            _hasTeardown = true;
        }


        /// <summary>
        /// When the battle reaches Over without a view, calls Sync on the view systems, which did
        /// not execute while the view was off. Any exception is logged through Services.Debug
        /// rather than passed to the code that changed the state.
        /// </summary>
        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
            try
            {
                if (BattleState == BattleState.Over)
                {
                   
                    if (_viewSystems != null && !_m_hasView)
                    {
                        _viewSystems.Sync();
                    }
                    
                }
            }
            catch (Exception e)
            {
                Services.Debug.LogException(e);
            }
        }
    }
}
