/*
 * Drives the wave-by-wave flow of a battle. Execute runs only while the state is Doing and does
 * the following: it ends the battle on timeout; it re-publishes the battleground state 0.5 after a
 * wave change; it moves from Wait to Prepare once the living attacker heroes are idle; in Prepare
 * it waits for attacker units to reach their preparation points, then advances the battleground
 * counter and returns to Battle. OnActorDead decides victory or defeat and, when a defender wave
 * is cleared, sends attackers back to Wait. OnPrepareState speeds attackers up and lines
 * subordinates up around their hero. The two timer fields connect Execute's wave advance to the
 * delayed battleground-state event, which OnBattleGroundState uses to re-query the defender
 * heroes.
 */
using System;
using Entitas;
using TrueSync;
using RVO;
using Vector2 = RVO.Vector2;
using SLGBattle;
using SLGGame;
using SLGGame.RefData;
using System.Collections.Generic;

namespace SLGBattle
{
    public class BattleGamePlaySystem : IExecuteSystem, IActorDeadListener, ISkipListener, IPauseListener, IPrepareStateListener, IInitializeSystem, ITearDownSystem, IBattleStateListener, IBattleGroundStateListener
    {
        LogicContext _m_logicContext;
        MetaContext m_metaContext;

        /// <summary>
        /// The attacker and defender sets are fixed in the constructor. The defender heroes are
        /// re-queried on each battleground-state change.
        /// </summary>
        HashSet<LogicEntity> _m_attackEntities;
        HashSet<LogicEntity> _m_defenseEntities;
        HashSet<LogicEntity> _m_curBattlegroundEntities;
        /// <summary>
        /// Apparatus and towers are looked up again on every hero or building death, not held from
        /// construction.
        /// </summary>
        HashSet<LogicEntity> _m_apparatus;
        HashSet<LogicEntity> _m_towers;
        HashSet<LogicEntity> _m_attackHero;
        HashSet<LogicEntity> _m_defenseHero;
        public BattleGamePlaySystem(Contexts _contexts)
        {
            _m_logicContext = _contexts.logic;
            m_metaContext = _contexts.meta;
            _m_attackEntities = _m_logicContext.GetEntitiesWithActorInstanceComp(Comp.Attacker);
            _m_defenseEntities = _m_logicContext.GetEntitiesWithActorInstanceComp(Comp.Defender);
            // The defender hero set starts with 1 as the mark's second argument.
            // OnBattleGroundState later passes the current battleground number in that position.
            _m_attackHero = _m_logicContext.GetEntitiesWithActorMark(m_metaContext.service.I.SkillUtils.GetActorTypeMark((int)Comp.Attacker, 0, 2));
            _m_defenseHero = _m_logicContext.GetEntitiesWithActorMark(m_metaContext.service.I.SkillUtils.GetActorTypeMark((int)Comp.Defender, 1, 2));

            // The countdown starts at 0.5 and is reset to 0.5 after each use.
            isBattleGroundChg = false;
            BattleGroundChgTime = (FP)0.5f;
        }

        #region BattleGroundState Change
        /// <summary>
        /// Set by Execute when a new wave starts. While it is true, Execute counts
        /// BattleGroundChgTime down by DeltaTime and then replaces the battleground state with its
        /// own current value. With a DeltaTime of 0.25 that happens on the second frame.
        /// </summary>
        private bool isBattleGroundChg;
        private FP BattleGroundChgTime;

        #endregion

        #region New BeginFight System

        public void Initialize()
        {
            _m_logicContext.battleEntity.AddBattleGroundStateListener(this);
            _m_logicContext.battleEntity.AddBattleStateListener(this);
            _m_logicContext.battleEntity.AddPrepareStateListener(this);
            _m_logicContext.battleEntity.AddActorDeadListener(this);

            // The skip and pause listeners go on newly created meta entities, not on the battle
            // entity. TearDown does not touch them.
            m_metaContext.CreateEntity().AddSkipListener(this);
            m_metaContext.CreateEntity().AddPauseListener(this);
        }

        public void TearDown()
        {
            if (_m_logicContext.battleEntity.hasBattleGroundStateListener)
                _m_logicContext.battleEntity.RemoveBattleGroundStateListener(this, true);
            if (_m_logicContext.battleEntity.hasBattleStateListener)
                _m_logicContext.battleEntity.RemoveBattleStateListener(this, true);
            if (_m_logicContext.battleEntity.hasPrepareStateListener)
                _m_logicContext.battleEntity.RemovePrepareStateListener(this, true);
            if (_m_logicContext.battleEntity.hasActorDeadListener)
                _m_logicContext.battleEntity.RemoveActorDeadListener(this, true);
        }


        #endregion

        #region New BattleMain System

        public void Execute()
        {
            if (_m_logicContext.battleState.BattleState != BattleState.Doing)
                return;

            // Once elapsed time passes the maximum duration, the battle ends with a false result,
            // and nothing else runs this frame.
            if (_m_logicContext.time.Time > _m_logicContext.time.BattleMaxDuration)
            {
                _m_logicContext.ReplaceBattleState(BattleState.Over, false);
                return;
            }

            if (isBattleGroundChg)
            {
                BattleGroundChgTime -= (_m_logicContext.time.DeltaTime);
                if (BattleGroundChgTime <= 0)
                {
                    // Replacing the component with the same value still fires its listeners. This
                    // is how the battleground counter bumped below is announced after the delay.
                    _m_logicContext.ReplaceBattleGroundState(_m_logicContext.battleGroundState.CurBattleGround);
                    isBattleGroundChg = false;
                    BattleGroundChgTime = (FP)0.5f;
                }
            }

            // 进攻方英雄全部空闲后进入准备阶段
            if (_m_logicContext.prepareState.Prepare == PrepareState.Wait)
            {
                bool isAttackersPrepared = true;
                foreach (var entity in _m_attackHero)
                {
                    if (entity.isActorDead)
                        continue;
                    if (entity.actorState.ActorState != ESLGActorState.IDLE)
                    {
                        isAttackersPrepared = false;
                        break;
                    }
                }
                if (isAttackersPrepared)
                    _m_logicContext.ReplacePrepareState(PrepareState.Prepare);
            }
            // 战场进入中场休息
            if (_m_logicContext.prepareState.Prepare != PrepareState.Prepare)
            {
                return;
            }

            // 检查进攻方单位是否都已到位
            bool isAllOnPlace = true;
            // Only units not yet marked on place are checked. Marked units skip the distance test.
            foreach (var entity in _m_attackEntities)
            {
                if (entity.isActorDead)
                    continue;
                if (!entity.actorOnPlaceMark.IsOnPlace)
                {
                    var srcDistance = TSVector2.Distance(entity.position.value, entity.actorInstance.PreparePos);
                    // Arrival means an exact match of position and PreparePos. Normal units that
                    // are still away do not hold up the wave; only other unit types do.
                    if (srcDistance > 0)
                    {
                        if (entity.actorInstance.ActorRef.ActorType == EnumActorType.NORMAL)
                        {
                        }
                        else
                        {
                            isAllOnPlace = false;
                        }
                    }
                    else
                    {
                        // 单位已到位
                        entity.actorOnPlaceMark.IsOnPlace = true;
                        // Speed drops back to the default on arrival, undoing the boost that
                        // OnPrepareState applied.
                        entity.ReplaceValocity(entity.valocity.Value, DMBattleConstant.DefaultSpeed);

                        // 非普通单位重置朝向
                        if (entity.actorInstance.ActorRef.ActorType != EnumActorType.NORMAL)
                        {
                            entity.ReplaceDirection(0, 0, 1);
                        }
                    }
                }
            }
            if (!isAllOnPlace)
            {
                return;
            }
            // 进入下一个战场循环
            int currentBattleGround;
            {
                var bgState = _m_logicContext.battleGroundState;
                // The counter is changed in place, without Replace, so no battleground-state event
                // fires now. The event comes from the timer above. For example, battleground 1
                // becomes 2 here, and listeners see 2 after 0.5.
                currentBattleGround = ++bgState.CurBattleGround;
            }
            // More than three waves only logs a warning; the advance still goes ahead.
            if (currentBattleGround > 3)
            {
                Services.Debug.LogWarning("<color=red>异常情况 战斗超过3波！</color>");
            }
            isBattleGroundChg = true;
            // Every attacker in the set gets its on-place mark reset, dead ones included.
            // Non-normal units get the next battleground's preparation point, derived from their
            // birth position. Normal units get their AI back.
            foreach (var _entity in _m_attackEntities)
            {
                if (_entity.actorInstance.ActorRef.ActorType != EnumActorType.NORMAL)
                {
                    _entity.actorInstance.PreparePos = m_metaContext.service.I.BattleUtils.GetPreparePos(_entity.actorInstance.BirthPos, currentBattleGround);
                }
                else
                {
                    _entity.isAiEnable = true;
                }
                //重置单位的在场标识
                _entity.actorOnPlaceMark.IsOnPlace = false;
            }
            // 全部到位，下一波吧
            _m_logicContext.ReplacePrepareState(PrepareState.Battle);
        }
        #endregion




        /// <summary>
        /// 单位死亡处理
        /// </summary>
        /// <param name="_entity"></param>
        public void OnActorDead(LogicEntity _entity)
        {

            try
            {
                ActorInstanceComponent curDeadActorInstance = _entity.actorInstance;
                // Any dead entity stops fighting, even the types that return on the next check.
                _entity.isFighting = false;
                // Only heroes and buildings can end a wave or the battle. Other deaths stop here.
                if (_entity.actorType.Value != EnumActorType.HERO && _entity.actorType.Value != EnumActorType.BUILDING)
                {
                    return;
                }

                //进攻方本场次战斗结束逻辑
                if (curDeadActorInstance.Comp == Comp.Defender)
                {
                    //结算逻辑
                    bool isAllDefenseHeroDead = true;
                    // A single living hero in the current defender set returns from the whole
                    // method. The apparatus, tower and wave-switch steps below then run only once
                    // every hero in that set is dead.
                    foreach (var entity in _m_defenseHero)
                    {
                        if (!entity.isActorDead)
                        {
                            isAllDefenseHeroDead = false;
                            return;
                        }
                    }

                    // Victory needs the dying actor to belong to the last battleground. A wave
                    // cleared earlier falls through to the wave switch below.
                    if (isAllDefenseHeroDead && _entity.actorInstance.BattlegroundID == _m_logicContext.battle.MaxBattleNum)
                    {
                        if (_entity.actorInstance.ActorRef.ActorType == EnumActorType.HERO)
                        {
                            // The victory position is recorded only when the last death was a
                            // hero. A building death leaves it unchanged.
                            _m_logicContext.ReplaceVictoryPos(_entity.position.PosV3);
                        }
                        _m_logicContext.battleState.Victory = true;
                        // In live play the result is always a win. In a replay it is the recorded
                        // result, so a recorded loss ends with false even though Victory was just
                        // set to true.
                        var isVictory = !m_metaContext.isReplay || m_metaContext.replayData.RecordData.Head.Victory;
                        _m_logicContext.ReplaceBattleState(BattleState.Over, isVictory);
                    }
                }
                //防守方本场次战斗结束逻辑
                else
                {
                    //结算逻辑
                    bool isAllAttackerHeroDead = true;
                    // As on the defender side, one living attacker hero returns at once.
                    foreach (var entity in _m_attackHero)
                    {
                        if (!entity.isActorDead)
                        {
                            isAllAttackerHeroDead = false;
                            return;
                        }
                    }
                    if (isAllAttackerHeroDead)
                    {
                        // Losing all attacker heroes reports false in live play. Only a replay
                        // whose record says victory reports true.
                        var isVictory = m_metaContext.isReplay && m_metaContext.replayData.RecordData.Head.Victory;
                        _m_logicContext.ReplaceBattleState(BattleState.Over, isVictory);
                    }
                }

                _m_apparatus = _m_logicContext.GetEntitiesWithActorType(EnumActorType.APPARATUS);
                // Setting the flag on these entities puts them into ActorDeadSystem's collector
                // when they carry an actor instance. Only those on the dead actor's battleground
                // are affected.
                foreach (var entity in _m_apparatus)
                {
                    if (entity.actorInstance.BattlegroundID == curDeadActorInstance.BattlegroundID)
                    {
                        entity.isActorDead = true;
                    }
                }
                _m_towers = _m_logicContext.GetEntitiesWithActorType(EnumActorType.TOWER);
                foreach (var entity in _m_towers)
                {
                    if (entity.actorInstance.BattlegroundID == curDeadActorInstance.BattlegroundID)
                    {
                        entity.isActorDead = true;
                    }
                }

                //防守方战场结束逻辑
                if (curDeadActorInstance.Comp == Comp.Defender)
                {
                    //最后一波不再切换战场
                    if (curDeadActorInstance.BattlegroundID == _m_logicContext.battle.MaxBattleNum)
                    {
                        return;
                    }

                    // Attackers stop fighting and lose their movement orders so they stand still
                    // for the coming Wait phase.
                    foreach (var attacker in _m_attackEntities)
                    {
                        attacker.isFighting = false;
                        if (attacker.hasMove)
                            attacker.RemoveMove();
                        if (attacker.hasMoveTarget)
                            attacker.RemoveMoveTarget();
                    }

                    //本波防守方英雄全部死亡，开始重新偏移到下一波的战场
                    _m_logicContext.ReplacePrepareState(PrepareState.Wait);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed so that a failure in death handling does
                // not break the death event chain.
                Services.Debug.LogException(ex);
                return;
            }
        }

        public void OnPrepareState(LogicEntity entity, PrepareState prepare)
        {
            if (prepare == PrepareState.Prepare)
            {
                // Every attacker unit found by this mark is sped up to the addition speed for the
                // repositioning phase.
                var entities = _m_logicContext.GetEntitiesWithActorMark(m_metaContext.service.I.SkillUtils.GetActorTypeMark((int)Comp.Attacker, 0, 3));
                foreach (var _entity in entities)
                {
                    _entity.ReplaceValocity(_entity.valocity.Value, DMBattleConstant.AdditionSpeed);
                }
                foreach (var _entity in _m_attackHero)
                {
                    // Each attacker hero has buffs purified at the table's per-round level before
                    // moving on.
                    m_metaContext.service.I.SkillUtils.PurifyBuff(_entity, _m_logicContext, GeneralTable.Instance.PurifyEachRoundLevel, -1);
                    _entity.ReplaceValocity(_entity.valocity.Value, DMBattleConstant.AdditionSpeed);
                    if (_entity.hasSubordinate)
                    {
                        // Subordinates are walked by index over the full list. A missing or dead
                        // one is skipped but keeps its slot. With four subordinates and the second
                        // dead, slots 0, 2 and 3 are used and slot 1 stays empty.
                        for (int i = 0; i < _entity.subordinate.ArmySidList.Count; ++i)
                        {
                            uint armySid = _entity.subordinate.ArmySidList[i];
                            var livingArmyActor = _m_logicContext.GetEntityWithActorInstanceInstanceId(armySid);
                            if (livingArmyActor == null || livingArmyActor.isActorDead)
                                continue;
                            // AI is turned off so the move order below is not overridden. Execute
                            // turns it back on when the next wave starts.
                            livingArmyActor.isAiEnable = false;
                            livingArmyActor.ReplaceValocity(livingArmyActor.valocity.Value, DMBattleConstant.DefaultSpeed);
                            //根据随从数量和当前随从序号，确实随从的站位坐标
                            livingArmyActor.actorInstance.PreparePos = m_metaContext.service.I.BattleUtils.GetGridPos(_entity.subordinate.ArmySidList.Count, i, _entity.actorInstance.PreparePos, true);
                            livingArmyActor.ReplaceMove(livingArmyActor.position.value, livingArmyActor.actorInstance.PreparePos);
                        }
                    }
                }

            }
        }

        //加速战斗
        public void OnSkip(MetaEntity entity)
        {
            try
            {
                // Only switching skip on has an effect here. Normal units on both sides lose their
                // AI and mover flags; turning skip off restores nothing.
                if (entity.isSkip)
                {
                    foreach (LogicEntity _entity in _m_attackEntities)
                    {
                        if (_entity.actorType.Value == EnumActorType.NORMAL)
                        {
                            _entity.isAiEnable = false;
                            _entity.isMover = false;
                        }
                    }
                    foreach (LogicEntity _entity in _m_defenseEntities)
                    {
                        if (_entity.actorType.Value == EnumActorType.NORMAL)
                        {
                            _entity.isAiEnable = false;
                            _entity.isMover = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }

        public void OnPause(MetaEntity entity)
        {
            try
            {
                // Pausing sets Stopping, which halts Execute. Unpausing sets Doing again, so every
                // Doing listener in this and other systems runs once more.
                if (entity.isPause)
                {
                    _m_logicContext.ReplaceBattleState(BattleState.Stopping, false);
                }
                else
                {
                    _m_logicContext.ReplaceBattleState(BattleState.Doing, false);
                }
            }
            catch (Exception ex)
            {
                Services.Debug.LogException(ex);
            }
        }


        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
            // Both sides are checked independently. If both are fully dead, the second Replace
            // overwrites the first result with the attacker-loss result.
            if (BattleState == BattleState.Doing)
            {
                bool allDefenseIsDead = true;
                // An empty defender set counts as all dead and ends the battle as soon as it
                // enters Doing.
                foreach (LogicEntity la in _m_defenseEntities)
                {
                    if (!la.isActorDead)
                    {
                        allDefenseIsDead = false;
                        break;
                    }
                }
                if (allDefenseIsDead)
                {
                    // 进攻方胜利
                    _m_logicContext.battleState.Victory = true;
                    var isVictory = !m_metaContext.isReplay || m_metaContext.replayData.RecordData.Head.Victory;
                    _m_logicContext.ReplaceBattleState(BattleState.Over, isVictory);
                }

                bool allAttackIsDead = true;
                foreach (LogicEntity la in _m_attackEntities)
                {
                    if (!la.isActorDead)
                    {
                        allAttackIsDead = false;
                        break;
                    }
                }
                if (allAttackIsDead)
                {
                    var vicRes = m_metaContext.isReplay && m_metaContext.replayData.RecordData.Head.Victory;
                    _m_logicContext.ReplaceBattleState(BattleState.Over, vicRes);
                }
            }
        }


        public void OnBattleGroundState(LogicEntity entity, int CurBattleGround)
        {
            // The defender hero set is rebuilt with the current battleground number in the mark
            // lookup. OnActorDead's all-dead check then counts only the heroes returned for that
            // number.
            _m_defenseHero = _m_logicContext.GetEntitiesWithActorMark(m_metaContext.service.I.SkillUtils.GetActorTypeMark((int)Comp.Defender, CurBattleGround, 2));
        }
    }
}
