/*
 * Moves actors each tick with deterministic TrueSync math. A Move component sends an actor toward
 * a fixed 2D point, and a MoveTarget component sends it toward another actor until it is within a
 * keep distance. Group event handlers mirror both groups into lists that Execute walks,
 * target-tracking first and then point moves, with each step setting MoveComplete on arrival.
 * Cleanup then takes every MoveComplete entity and returns it to a resting state, unless the
 * battle is over or the actor is attacking or casting. It also strips Move and MoveTarget, so the
 * entity leaves the lists.
 */
using System.Collections.Generic;
using Entitas;
using SLGGame;
using SLGGame.RefData;
using TrueSync;
using UnityEngine;
using XLua;

namespace SLGBattle
{
    /// <summary>
    /// 移动系统
    /// </summary>
    public class MoveSystem : IInitializeSystem, ITearDownSystem, IExecuteSystem, ICleanupSystem
    {
        LogicContext _m_Logic;
        Contexts _m_Contexts;

        IGroup<LogicEntity> _m_GroupMovePos;
        IGroup<LogicEntity> _m_GroupmoveMoveTarget;

        /// <summary>
        /// Entities in the Move group, kept in the order they joined through the event handlers.
        /// </summary>
        List<LogicEntity> _m_MovePosList = new List<LogicEntity>();
        List<LogicEntity> _m_MoveTargetList = new List<LogicEntity>();
        /// <summary>
        /// Reused buffer for Cleanup's snapshot of the MoveComplete group.
        /// </summary>
        List<LogicEntity> tempList = new List<LogicEntity>();

        IGroup<LogicEntity> _moveCompletes;

        public MoveSystem(Contexts _contexts)
        {
            _m_Contexts = _contexts;
            _m_Logic = _contexts.logic;
            _m_GroupMovePos = _m_Logic.GetGroup(LogicMatcher.Move);
            // Handlers are attached here and removed in TearDown; only entities added to the
            // groups after construction enter the lists.
            _m_GroupMovePos.OnEntityAdded += GroupPosChanged;
            _m_GroupMovePos.OnEntityRemoved += RemovedGroupPosChange;

            _moveCompletes = _m_Logic.GetGroup(LogicMatcher.MoveComplete);

            _m_GroupmoveMoveTarget = _m_Logic.GetGroup(LogicMatcher.MoveTarget);
            _m_GroupmoveMoveTarget.OnEntityAdded += GroupMoveTargetChanged;
            _m_GroupmoveMoveTarget.OnEntityRemoved += RemovedGroupMoveTargetChange;
        }

        private void GroupPosChanged(IGroup<LogicEntity> group, LogicEntity entity,
            int index, IComponent component)
        {
            _m_MovePosList.Add(entity);
        }
        private void RemovedGroupPosChange(IGroup<LogicEntity> group, LogicEntity entity,
            int index, IComponent component)
        {
            _m_MovePosList.Remove(entity);
        }

        private void GroupMoveTargetChanged(IGroup<LogicEntity> group, LogicEntity entity,
            int index, IComponent component)
        {
            _m_MoveTargetList.Add(entity);
        }
        private void RemovedGroupMoveTargetChange(IGroup<LogicEntity> group, LogicEntity entity,
            int index, IComponent component)
        {
            _m_MoveTargetList.Remove(entity);
        }

        public void Initialize()
        {
        }

        public void TearDown()
        {
            _m_GroupMovePos.OnEntityAdded -= GroupPosChanged;
            _m_GroupMovePos.OnEntityRemoved -= RemovedGroupPosChange;
            _m_GroupmoveMoveTarget.OnEntityAdded -= GroupMoveTargetChanged;
            _m_GroupmoveMoveTarget.OnEntityRemoved -= RemovedGroupMoveTargetChange;
        }

        public void Execute()
        {
            // Does nothing until the battle state component exists.
            if (!_m_Logic.hasBattleState)
            {
                return;
            }
            for (int i = 0; i < _m_MoveTargetList.Count; i++)
            {
                OnMoveTarget(_m_MoveTargetList[i].moveTarget.BeginID,
                    _m_MoveTargetList[i].moveTarget.TargetID,
                    _m_MoveTargetList[i].moveTarget.KeepDis);
            }

            for (int i = 0; i < _m_MovePosList.Count; i++)
            {
                UpdateMove(_m_MovePosList[i], _m_MovePosList[i].move.Target);
            }
        }

        /// <summary>
        /// 目标跟踪移动逻辑
        /// </summary>
        public void OnMoveTarget(uint BeginID, uint TargetID, FP _keepDis)
        {
            LogicEntity Begin = _m_Logic.GetEntityWithActorInstanceInstanceId(BeginID);
            LogicEntity Target = _m_Logic.GetEntityWithActorInstanceInstanceId(TargetID);
            // A missing or dead mover is skipped without touching its MoveComplete flag.
            if (Begin == null || Begin.isActorDead)
            {
                return;
            }

            bool isArrive = false;

            // A missing or dead target counts as arrival, so the mover stops chasing.
            if (Target == null || Target.isActorDead)
            {
                isArrive = true;
            }
            else
            {
                var beginPos = Begin.position.PosV3;
                var targetPos = Target.position.PosV3;
                // Distance is measured in 3D between the two stored positions.
                FP dis = TSVector.Distance(beginPos, targetPos);
                if (dis <= _keepDis)
                {
                    isArrive = true;
                }
                else
                {
                    TSVector direction = TSVector.Normalize(targetPos - beginPos);
                    // Step length is Value times Coefficient times DeltaTime, capped at the
                    // remaining distance so the mover never overshoots. For example, value 4,
                    // coefficient 1 and delta 0.1 give 0.4, but only 0.3 if the target is 0.3
                    // away.
                    FP speed = Begin.valocity.Value * Begin.valocity.Coefficient * _m_Logic.time.DeltaTime;
                    if (speed >= dis)
                    {
                        speed = dis;
                    }
                    TSVector newPos = beginPos + direction * speed;
                    // Facing uses only x and z. The new 3D position keeps the mover's height, and
                    // the third argument passes the previous 2D position.
                    Begin.ReplaceDirection(direction.x, FP.Zero, direction.z);
                    Begin.ReplacePosition(new TSVector2(newPos.x, newPos.z), newPos, Begin.position.value);
                    if (Begin.hasActorState && Begin.actorState.ActorState != ESLGActorState.MOVE)
                    {
                        Begin.ReplaceActorState(ESLGActorState.MOVE);
                    }
                    // Arrival is checked again after the step, so reaching the keep distance sets
                    // the flag in the same tick.
                    if(TSVector.Distance(newPos, targetPos) <= _keepDis)
                    {
                        isArrive = true;
                    }
                }
            }
            
            // Written on every call that gets past the mover check, so it reflects only this
            // tick's result.
            Begin.isMoveComplete = isArrive;
        }


        /// <summary>
        /// Point move on the ground plane: the 2D position's y maps to world z, and height is reset
        /// to BattleUtils.GROUND_HEIGHT. Returns the same arrival flag it stores.
        /// </summary>
        private bool UpdateMove(LogicEntity _moveEntity, TSVector2 _targetPos)
        {
            bool _istargetr = false;
            TSVector2 cur = _moveEntity.position.value;
            FP distance = TSVector2.Distance(cur, _targetPos);
            // Only exact arrival at distance zero counts; the capped step makes the final move
            // land exactly on the target.
            if (distance <= FP.Zero)
            {
                _istargetr = true;
            }
            else
            {
                TSVector2 direction = TSVector2.Normalize(_targetPos - cur);
                FP speed = _moveEntity.valocity.Value * _moveEntity.valocity.Coefficient * _m_Logic.time.DeltaTime;
                if (speed >= distance)
                {
                    speed = distance;
                }
                TSVector2 curpos = cur + direction * speed;


                _moveEntity.ReplaceDirection(direction.x, FP.Zero, direction.y);
                TSVector pos = new TSVector(curpos.x, BattleUtils.GROUND_HEIGHT, curpos.y);
                _moveEntity.ReplacePosition(curpos, pos, _moveEntity.position.value);
                if (_moveEntity.hasActorState)
                {
                    if (_moveEntity.actorState.ActorState != ESLGActorState.MOVE)
                    {
                        _moveEntity.ReplaceActorState(ESLGActorState.MOVE);
                    }
                }

                FP a = TSVector2.Distance(curpos, _targetPos);
                if (a <= FP.Zero)
                {
                    _istargetr = true;
                }
            }

            _moveEntity.isMoveComplete = _istargetr;
            return _istargetr;
        }

        public void Cleanup()
        {
            // Works on a copy because clearing isMoveComplete below removes entities from the
            // group while the loop runs.
            _moveCompletes.GetEntities(tempList);
            for (int i = 0; i < tempList.Count; i++)
            {
                // When the battle is Over, states are left as they are, but movement components
                // are still removed.
                if (_m_Logic.battleState.BattleState != BattleState.Over)
                {
                    if (tempList[i].hasActorState && tempList[i].actorState.ActorState != ESLGActorState.SKILL
                        && tempList[i].actorState.ActorState != ESLGActorState.ATTACK)
                    {
                        // Arrived NORMAL actors go to BIRTH and all other types go to IDLE; actors
                        // that are attacking or casting keep their state.
                        if (tempList[i].actorType.Value == EnumActorType.NORMAL)
                        {
                            if (tempList[i].actorState.ActorState != ESLGActorState.BIRTH)
                            {
                                tempList[i].ReplaceActorState(ESLGActorState.BIRTH);
                            }
                        }
                        else
                        {
                            if (tempList[i].actorState.ActorState != ESLGActorState.IDLE)
                            {
                                tempList[i].ReplaceActorState(ESLGActorState.IDLE);
                            }
                        }
                    }

                }
                // Removing Move or MoveTarget also takes the entity off the matching list through
                // the group handlers; the flag is reset so the entity is not handled again.
                if (tempList[i].hasMove)
                {
                    tempList[i].RemoveMove();
                    tempList[i].isMoveComplete = false;
                }
                if (tempList[i].hasMoveTarget)
                {
                    tempList[i].RemoveMoveTarget();
                    tempList[i].isMoveComplete = false;
                }
            }
        }
    }
}
