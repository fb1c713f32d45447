/*
 * Records a battle for replay and, when it ends, assembles the result summary. Initialize builds
 * the record header, marks the meta context as recording, registers this system as the recorder
 * entity's listener and attaches a BattleRecord whose Data list is filled later. Each command
 * reported through OnRecord is stored as its frame, component name and JSON. The reactive part
 * runs when the battle-state component changes. On Over it writes the header, initial actors,
 * per-actor results, city wall state and both sides' battle info into the replay data.
 */
using System;
using System.Collections.Generic;
using Entitas;
using SLGGame.RefData;
using UnityEngine;

namespace SLGBattle
{
    public class RecorderSystem : ReactiveSystem<LogicEntity>, IInitializeSystem, ITearDownSystem, IRecordListener
    {
        private LogicContext _m_logic;
        private MetaContext m_meta;
        private RecordHead _m_battleHead;
        /// <summary>
        /// This list is shared by reference with the BattleRecord attached in Initialize, so
        /// entries added in OnRecord appear in the replay data without copying.
        /// </summary>
        private List<RecordData> _m_recordDataList;
        /// <summary>
        /// Reused across calls to BattleOver: created on the first call and cleared on later ones.
        /// </summary>
        private List<ActorFinalInfo> _m_ActorFinalInfoList;

        public RecorderSystem(Contexts contexts) : base(contexts.logic)
        {
            _m_logic = contexts.logic;
            m_meta = contexts.meta;
        }

        public void Initialize()
        {
            RecordHead battleHead = new RecordHead();
            // Stores the local date and time as text in the current culture's short-date and
            // long-time formats.
            battleHead.DateTime = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString();

            battleHead.LevelId = _m_logic.battle.LevleId;
            battleHead.RandomSeed = m_meta.service.I.randSeed;
            // Clamped so the header reports at least one battle even when MaxBattleNum is 0 or
            // negative.
            battleHead.MaxBattleCount = SlgMathf.Max(1, _m_logic.battle.MaxBattleNum);
            _m_battleHead = battleHead;

            _m_recordDataList = new List<RecordData>();
            // Flags the meta context as recording; commands then arrive through the listener
            // registered on the next line.
            m_meta.isRecorder = true;
            m_meta.recorderEntity.AddRecordListener(this);
            // The header is stored by reference, so fields that BattleOver later sets on
            // _m_battleHead also show up in this record.
            var battleRecord = new BattleRecord() {Head = _m_battleHead, Data = _m_recordDataList};
            m_meta.recorderEntity.AddReplayData(battleRecord);
        }

        public void TearDown()
        {
        }

        public void OnRecord(MetaEntity entity, LogicEntity commandEntity, int commandComponentIndex, IComponent commandComponent)
        {
            RecordData recordData = new RecordData();
            // The frame counter is cast to int; ReplaySystem compares it with the logic frame to
            // release the command on that frame.
            recordData.FrameCount = (int)_m_logic.time.FrameCount;
            // Stores the generated component name, which ReplaySystem switches on by string to
            // choose the type to deserialize.
            recordData.ComponentType = LogicComponentsLookup.componentNames[commandComponentIndex];
            recordData.ComponentInfo = Services.JsonService.ToJson(commandComponent);
            _m_recordDataList.Add(recordData);
            // The meta entity that delivered the command is destroyed once its data is stored.
            entity.Destroy();
        }

        // 监听
        protected override void Execute(List<LogicEntity> entities)
        {
            // Any battle state other than Doing or Over throws, so a new BattleState value needs
            // its own case here.
            var battleState = _m_logic.battleState.BattleState;
            switch (battleState)
            {
                case BattleState.Doing :
                break;
                case BattleState.Over :
                BattleOver();
                break;
                default:
                throw new ArgumentOutOfRangeException();
            }
        }

        protected override bool Filter(LogicEntity entity)
        {
            // Every collected entity passes, because Execute reads the context-wide battle state
            // rather than the collected entities.
            return true;
        }

        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context)
        {
            // Collects entities whose battle-state component is added or replaced, which is what
            // makes Execute run.
            return context.CreateCollector(LogicMatcher.BattleState);
        }

        private void BattleOver()
        {
            // Completes the header created in Initialize, which is the same object the attached
            // BattleRecord references.
            _m_battleHead.TotalFrameCount = (ushort)_m_logic.time.FrameCount;
            _m_battleHead.Victory = _m_logic.battleState.Victory;
            _m_battleHead.BattleType = _m_logic.battle.BattleType;
            _m_battleHead.AdditionInfo = _m_logic.battle.AdditionInfo;
            m_meta.replayData.RecordData.InitActors = _m_logic.battle.ActorCreateInfoList;
            m_meta.replayData.RecordData.Head = _m_battleHead;

            if (_m_ActorFinalInfoList == null)
            {
                _m_ActorFinalInfoList = new List<ActorFinalInfo>();
            }
            else
            {
                _m_ActorFinalInfoList.Clear();
            }

            CityWallInfo cityWallInfo = new CityWallInfo(); 
            // Per-actor damage and healing totals keyed by actor sid. Actors missing from this
            // table keep zero in those fields.
            var allAtackerDamageCounter = _m_logic.skillDamageAllInfo.DicSkillDamageAllInfo;
            for (int i = 0; i < _m_logic.battle.ActorCreateInfoList.Count; i++)
            {
                var actor = _m_logic.battle.ActorCreateInfoList[i];
                var actorRef = ActorTable.ActorsByKey(actor.ActorRefId);
                switch (actorRef.ActorType)
                {
                    // Apparatus actors report only their identity and the damage they dealt.
                    case EnumActorType.APPARATUS:
                        ActorFinalInfo battleInfoItem = new ActorFinalInfo();
                        battleInfoItem.ActorSid = _m_logic.battle.ActorCreateInfoList[i].ActorSid;
                        battleInfoItem.ActorRefId = _m_logic.battle.ActorCreateInfoList[i].ActorRefId;
                        battleInfoItem.TeamIndex = _m_logic.battle.ActorCreateInfoList[i].TeamIndex;
                        battleInfoItem.Comp = _m_logic.battle.ActorCreateInfoList[i].Comp;
                        battleInfoItem.BattlegroundID = _m_logic.battle.ActorCreateInfoList[i].BattlegroundID;
                        
                        if (allAtackerDamageCounter.ContainsKey(battleInfoItem.ActorSid))
                        {
                            battleInfoItem.ExportDamage =
                                (int) allAtackerDamageCounter[battleInfoItem.ActorSid].TotalDamage;
                        }
                        
                        _m_ActorFinalInfoList.Add(battleInfoItem);
                        break;
                    case EnumActorType.HERO:
                        ActorFinalInfo generalItem = new ActorFinalInfo();
                        generalItem.ActorSid = _m_logic.battle.ActorCreateInfoList[i].ActorSid;
                        generalItem.ActorRefId = _m_logic.battle.ActorCreateInfoList[i].ActorRefId;
                        generalItem.BattlegroundID = _m_logic.battle.ActorCreateInfoList[i].BattlegroundID;
                        generalItem.Comp = _m_logic.battle.ActorCreateInfoList[i].Comp;
                        generalItem.TeamIndex = _m_logic.battle.ActorCreateInfoList[i].TeamIndex;
                        if (allAtackerDamageCounter.ContainsKey(generalItem.ActorSid))
                        {
                            generalItem.TotalHealShield =
                                (int) allAtackerDamageCounter[generalItem.ActorSid].TotalHealShield;
                            generalItem.BearDamage = (int) allAtackerDamageCounter[generalItem.ActorSid].TotalBeHurt;
                            generalItem.ExportDamage = (int) allAtackerDamageCounter[generalItem.ActorSid].TotalDamage;
                            generalItem.SkillExportDamage =
                                (int) allAtackerDamageCounter[generalItem.ActorSid].TotalSkillDamage;

                            generalItem.TotalHeal = (int) allAtackerDamageCounter[generalItem.ActorSid].TotalHeal;

                            generalItem.TotalMagicBeHurt =
                                (int) allAtackerDamageCounter[generalItem.ActorSid].TotalMagicBeHurt;
                        }

                        var generalEntity =
                            _m_logic.GetEntityWithActorInstanceInstanceId(
                                _m_logic.battle.ActorCreateInfoList[i].ActorSid);
                        //执行了就是dead了！！！！！
                        if (generalEntity == null || generalEntity.isActorDead ||
                            _m_logic.battle.ActorCreateInfoList[i].ActorPropertie.SoldierHp == 0)
                        {
                            generalItem.RemainingSoldier = 0;
                            generalItem.BekilledSoldier =
                                (int) _m_logic.battle.ActorCreateInfoList[i].ActorPropertie.MaxTroops;
                        }
                        else
                        {
                            // With no damage taken, the remaining troops equal MaxTroops. An actor
                            // absent from the damage table also lands here, because BearDamage
                            // stays 0.
                            if (generalItem.BearDamage == 0)
                            {
                                generalItem.RemainingSoldier =
                                    (int) _m_logic.battle.ActorCreateInfoList[i].ActorPropertie.MaxTroops;
                                //剩余多少兵
                                generalItem.BekilledSoldier = 0;
                                //被杀多少兵
                            }
                            else
                            {
                                var remainHp = generalEntity.actorHp.Hp;
                                // Remaining soldiers are remaining HP divided by HP per soldier,
                                // cast to int. For example, 2500 HP at 100 per soldier leaves 25,
                                // and with MaxTroops 40 that gives 15 killed.
                                generalItem.RemainingSoldier = (int) (remainHp /
                                                                      _m_logic.battle.ActorCreateInfoList[i]
                                                                          .ActorPropertie.SoldierHp);
                                generalItem.BekilledSoldier =
                                    (int) (_m_logic.battle.ActorCreateInfoList[i].ActorPropertie.MaxTroops -
                                           generalItem.RemainingSoldier);
                            }
                        }

                        _m_ActorFinalInfoList.Add(generalItem);
                        break;
                    case EnumActorType.BUILDING:
                        // All BUILDING actors write into the one CityWallInfo, so with several
                        // buildings the last one in the list wins.
                        cityWallInfo.ActorRefId = _m_logic.battle.ActorCreateInfoList[i].ActorRefId;
                        cityWallInfo.ActorSid = _m_logic.battle.ActorCreateInfoList[i].ActorSid;
                        var actorEntityCity =
                            _m_logic.GetEntityWithActorInstanceInstanceId(
                                _m_logic.battle.ActorCreateInfoList[i].ActorSid);

                        if (actorEntityCity == null || actorEntityCity.isActorDead)
                        {
                            cityWallInfo.RemainHP = 0;
                        }
                        else
                        {
                            // A building that is alive but has no HP component keeps RemainHP at
                            // its initial value.
                            if (actorEntityCity.hasActorHp)
                            {
                                cityWallInfo.RemainHP = actorEntityCity.actorHp.Hp;
                            }
                        }

                        break;
                    default:
                        // Actor types other than apparatus, hero and building are left out of the
                        // results.
                        continue;
                }
            }

            // The same list instance is assigned on every call, so a repeated BattleOver replaces
            // the earlier contents in place.
            m_meta.replayData.RecordData.FinalActors = _m_ActorFinalInfoList;
            m_meta.replayData.RecordData.CityWall = cityWallInfo;

            // Defence info goes to the enemy side and attack info to the local side.
            m_meta.replayData.RecordData.EnemyBattleInfo = _m_logic.battle.DefenceInfo;
            m_meta.replayData.RecordData.MyBattleInfo = _m_logic.battle.AttackInfo;
        }

        private void BattleReportProcessCallback(bool _succeed)
        {
            if (_succeed)
            {
                
            }
        }
    }
}
