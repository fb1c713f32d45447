/*
 * Moves units that have the RVOMove component through the shared RVO Simulator singleton. Each
 * Execute first copies each live mover's agent position into its entity and decides whether the
 * unit has arrived; if not, it sets the agent's max speed and preferred velocity toward the
 * target, and after all movers it advances the simulator one step. Because this copy happens
 * before doStep, an entity shows the position from the previous step. Cleanup removes RVOMove from
 * entities flagged MoveComplete and drops them to IDLE. Skill casts freeze the caster's agent, and
 * a battle-ground change clears the stall counters and pins attacker-side normal units.
 */
namespace SLGBattle
{
    using Entitas;
    using RVO;
    using System;
    using System.Collections.Generic;
    using SLGGame;
    using SLGGame.RefData;
    using TrueSync;
    using XLua;

    [Hotfix]
    public class RVO_MoveSystem : ISkillListener, IBattleGroundStateListener, IInitializeSystem, ITearDownSystem, IExecuteSystem, ICleanupSystem
    {
        private LogicContext _m_Logic;
        private IGroup<LogicEntity> _m_SoldierMoves;
        private IGroup<LogicEntity> _moveCompletes;
        /// <summary>
        /// Snapshot buffer for Cleanup: removing RVOMove takes an entity out of the group, so the
        /// loop walks a copy instead of the group itself.
        /// </summary>
        private List<LogicEntity> _tempList;
        /// <summary>
        /// Stays false until the first doStep, so stall detection in UpdateRVOPosition ignores
        /// frames before the simulator has moved anyone; TearDown sets it back to false.
        /// </summary>
        private bool _m_RvoFlag;
        
        // AI进攻塔时因速度过快绕过塔，怀疑RVO种类过多导致
        private int _m_MaxNeighborNum = 10;
        // AI进攻时压制兵不动一段时间
        private Dictionary<long, int> _forceAtkCountDic = new Dictionary<long, int>();

        public RVO_MoveSystem(Contexts _contexts)
        {
            _m_Logic = _contexts.logic;
            // Entities carrying RVOMove: the set Execute steers and Cleanup finishes.
            _m_SoldierMoves = _m_Logic.GetGroup(LogicMatcher.RVOMove);
            _moveCompletes = _m_Logic.GetGroup(LogicMatcher.MoveComplete);
        }

        public void Initialize()
        {
            _m_Logic.battleEntity.AddSkillListener(this);
            _m_Logic.battleEntity.AddBattleGroundStateListener(this);
            // Initial step length; Execute sets it again from the current DeltaTime before every
            // doStep.
            Simulator.Instance.setTimeStep((float)_m_Logic.time.DeltaTime);
            // maxSpeed比动画速度稍大，以及为全局速度。若有特殊需求，可调用放RVO的地方设置maxSpeed
            Simulator.Instance.setAgentDefaults(10f, _m_MaxNeighborNum, 10f, 10f, 0.5f, DMBattleConstant.GeneralMoveSpeed * 0.01f * 1.2f, new Vector2(0f, 0f));

            ///RVO多线程
            int processCount = BattleUtils.ProcessorCount - 1;

            // One worker per processor beyond the current one, e.g. 7 workers on an 8-core
            // machine.
            Simulator.Instance.SetNumWorkers(processCount);
            // 每帧的Execute末尾记录RVOFlag
            _m_RvoFlag = false;
            _tempList = new List<LogicEntity>();
        }

        /// <summary>
        /// Undoes Initialize: unregisters both listeners if they are still attached and clears
        /// every agent from the shared simulator, so a later battle starts with no agents left
        /// over.
        /// </summary>
        public void TearDown()
        {
            if (_m_Logic.battleEntity.hasSkillListener)
            {
                _m_Logic.battleEntity.RemoveSkillListener(this, true);
            }

            if (_m_Logic.battleEntity.hasBattleGroundStateListener)
            {
                _m_Logic.battleEntity.RemoveBattleGroundStateListener(this, true);
            }

            _tempList.Clear();
            Simulator.Instance.Clear();
            _m_RvoFlag = false;
        }

        public void Execute()
        {
            // Nothing is steered before a battle state exists, once it is over, or while the
            // battle has no view, and the simulator is not stepped in those cases either.
            if (!_m_Logic.hasBattleState || _m_Logic.battleState.BattleState == BattleState.Over)
            {
                return;
            }
            if (!_m_Logic.battle.HasView)
            {
                return;
            }

            foreach (var _moveComponent in _m_SoldierMoves)
            {
                if (_moveComponent.isActorDead)
                {
                    continue;
                }

                // Units that are not movers are finished at once, so Cleanup strips their RVOMove
                // on this same frame.
                if (!_moveComponent.isMover)
                {
                    _moveComponent.isMoveComplete = true;
                    continue;
                }

                // The agent is found by the actor's InstanceId; -1 means the simulator has no
                // agent for it, so the unit is logged and skipped but keeps RVOMove and is tried
                // again next frame.
                var rvoAgentNo = Simulator.Instance.GetAgnetIdByExternalId(_moveComponent.actorInstance.InstanceId);
                if (rvoAgentNo == -1)
                {
                    Services.Debug.LogError("Rvo错误");
                    continue;
                }
                var isArrivePosition = false;
                // True means the target is gone, the unit is within keep distance, or its agent
                // position was NaN.
                isArrivePosition = UpdateRVO(rvoAgentNo, _moveComponent);

                if (isArrivePosition)
                {
                    _moveComponent.isMoveComplete = true;
                }
            }

            // The simulator steps only in the Battle phase; in other phases preferred velocities
            // are still set but agents do not move.
            if (_m_SoldierMoves.count > 0 && _m_Logic.prepareState.Prepare == PrepareState.Battle)
            {
                Simulator.Instance.setTimeStep((float)_m_Logic.time.DeltaTime);
                Simulator.Instance.doStep();
                _m_RvoFlag = true;
            }
        }

        /// <summary>
        /// Returns true when the mover should stop: a missing or dead target, already being inside
        /// KeepDis, or UpdateRVOPosition reporting arrival after the sync. Only when none of these
        /// holds does it set the agent's speed and preferred velocity for the next doStep.
        /// </summary>
        private bool UpdateRVO(int rvoAgentNo, LogicEntity _actorEntity)
        {
            var _targetEntity = _m_Logic.GetEntityWithActorInstanceInstanceId(_actorEntity.rVOMove.TargetID);
            if (_targetEntity == null || _targetEntity.isActorDead)
            {
                return true;
            }
            TSVector targetPos = _targetEntity.position.PosV3;
            TSVector selfPos = _actorEntity.position.PosV3;
            // This test uses the entity position from before the sync, so a unit that has already
            // arrived returns without its position being updated this frame.
            if (TSVector.Distance(selfPos, targetPos) < _actorEntity.rVOMove.KeepDis)
            {
                return true;
            }
            var isKeepDistance = UpdateRVOPosition(rvoAgentNo, _actorEntity, targetPos, (float)_actorEntity.rVOMove.KeepDis);
            if (isKeepDistance)
            {
                return true;
            }

            #region MaxSpeed
            // Read after UpdateRVOPosition has copied the agent position into the entity, so this
            // is already the synced position.
            var origPos = _actorEntity.position.PosV3;

            // Speed is Value scaled by Coefficient, e.g. 4 × 0.5 gives a max speed of 2.
            var moveSpeed = _actorEntity.valocity.Value * _actorEntity.valocity.Coefficient;
            Simulator.Instance.setAgentMaxSpeed(rvoAgentNo, moveSpeed.AsFloat());

            // RVO works on the ground plane: world x maps to RVO x and world z maps to RVO y.
            RVO.Vector2 movePos = new Vector2(targetPos.x.AsFloat(), targetPos.z.AsFloat());
            //设置目标位置
            var curPosition = Simulator.Instance.getAgentPosition(rvoAgentNo);
            //RVO算法没问题,但鸟群的目标点有时会nan,没排查出,主鸟的坐标数值是对的，系统传值给了鸟群int反而会出错，慎用int等低精度数值
            if (float.IsNaN(curPosition.x()) || float.IsNaN(curPosition.y()))
            {
                curPosition = new Vector2(_actorEntity.position.PosV3.x.AsFloat(), _actorEntity.position.PosV3.z.AsFloat());
                Simulator.Instance.setAgentPosition(rvoAgentNo, curPosition);
            }
            //前往方向
            var direction = movePos - curPosition;
            // Preferred velocity is the unit direction times speed, e.g. an agent at (0,0) heading
            // for (6,8) at speed 3 gets (1.8, 2.4).
            direction = RVOMath.normalize(direction) * moveSpeed.AsFloat();
            Simulator.Instance.setAgentPrefVelocity(rvoAgentNo, direction);

            //更新朝向
            TSVector moveDir = targetPos - origPos;
            // Facing uses the full 3D difference from the synced position to the target, not the
            // avoidance-adjusted velocity.
            var dir = moveDir.normalized;
            _actorEntity.ReplaceDirection(dir.x, dir.y, dir.z);
            #endregion

            // Reaching this line means isKeepDistance was false, so this always returns false.
            return isKeepDistance;
        }

        /// <summary>
        /// 根据RVO算法更新Entity的位置
        /// 返回Target是否与Self产生交集
        /// </summary>
        private bool UpdateRVOPosition(int _rvoAgentNo, LogicEntity _actorEntity, TSVector _tarPos, float _keepDIs)
        {
            // Copies the agent position into the entity's 2D and 3D positions at GROUND_HEIGHT,
            // tests keep distance against that new position, and for NORMAL units counts
            // consecutive frames without movement so it can force an attack.
            bool _result = false;

            var _curPos = RVO.Simulator.Instance.getAgentPosition(_rvoAgentNo);
            //RVO算法没问题,但鸟群的目标点有时会nan,没排查出,主鸟的坐标数值是对的，系统传值给了鸟群int反而会出错，慎用int等低精度数值
            if (float.IsNaN(_curPos.x()) || float.IsNaN(_curPos.y()))
            {
                _curPos = new Vector2(_actorEntity.position.PosV3.x.AsFloat(), _actorEntity.position.PosV3.z.AsFloat());
                RVO.Simulator.Instance.setAgentPosition(_rvoAgentNo, _curPos);
                // A NaN agent position is replaced by the entity position and reported as arrival,
                // so Execute flags the unit MoveComplete.
                return true;
            }
            // Captured before ReplacePosition, so the offset below measures how far the last
            // doStep moved the unit.
            var selfPos = _actorEntity.position.PosV3;
            var _tsVecr3 = new TSVector(_curPos.x(), BattleUtils.GROUND_HEIGHT, _curPos.y());
            var _tsVecr2 = new TSVector2(_curPos.x(), _curPos.y());
            _actorEntity.ReplacePosition(_tsVecr2, _tsVecr3, _actorEntity.position.value);

            if (TSVector.Distance(_actorEntity.position.PosV3, _tarPos) < _keepDIs)
            {
                _result = true;
            }

            // AI进攻塔时因速度过快绕过塔，现无法体现出RVO兵移动
            if (_m_RvoFlag && !_result && _actorEntity.actorInstance.ActorRef.ActorType == EnumActorType.NORMAL)
            {
                // A NORMAL unit that has not arrived and moved less than 0.01 counts as stalled;
                // its count under InstanceId grows by one each such frame, and any larger movement
                // deletes the count.
                var _offset = TSVector.Distance(selfPos, _tsVecr3);

                if (_offset < 0.01f)
                {
                    if (!_forceAtkCountDic.ContainsKey(_actorEntity.actorInstance.InstanceId))
                    {
                        _forceAtkCountDic.Add(_actorEntity.actorInstance.InstanceId, 1);
                    }
                    else
                    {
                        _forceAtkCountDic[_actorEntity.actorInstance.InstanceId] += 1;
                    }

                    // From the fourth consecutive stalled frame on, a living attack target that is
                    // not being destroyed and lies within the forced range switches the unit to
                    // forced attack; the count is not reset here.
                    if (_forceAtkCountDic[_actorEntity.actorInstance.InstanceId] > 3)
                    {
                        var _target = _m_Logic.GetEntityWithActorInstanceInstanceId(_actorEntity.attacktarget.AttackTargetId);
                        if (_target != null && !_target.isActorDead && !_target.hasNeedDestroy)
                        {
                            var tarDis = _actorEntity.GetTargetDis(_target);
                            var attRange = _actorEntity.actorInstance.GetAttackRange(_target.actorInstance);
                            // Forced range is 2.5 times the attack range for non-ranged units
                            // (range 4 gives 10) and the attack range plus 10 for ranged units
                            // (range 4 gives 14).
                            FP forceAttRang = 2.5f * attRange;
                            if (_actorEntity.actorInstance.ActorRef.HeroAttackType == EnumHeroAttackType.Ranged)
                            {
                                forceAttRang = attRange + 10;
                            }

                            if (tarDis < forceAttRang)
                            {
                                _actorEntity.isForceAttack = true;
                            }
                        }
                    }
                }
                else
                {
                    _forceAtkCountDic.Remove(_actorEntity.actorInstance.InstanceId);
                }
            }

            // A unit still travelling is put back into MOVE unless it has been forced to attack;
            // units without an ActorState are left alone.
            if (!_result)
            {
                if (!_actorEntity.isForceAttack)
                {
                    if (_actorEntity.hasActorState && _actorEntity.actorState.ActorState != ESLGActorState.MOVE)
                    {
                        _actorEntity.ReplaceActorState(ESLGActorState.MOVE);
                    }
                }
            }

            return _result;
        }

        public void Cleanup()
        {
            _m_SoldierMoves.GetEntities(_tempList);
            for (int index = 0; index < _tempList.Count; index++)
            {
                // Once the battle is over nothing is finished here, so units keep both RVOMove and
                // MoveComplete.
                if (_m_Logic.battleState.BattleState != BattleState.Over)
                {
                    if (_tempList[index].isMoveComplete)
                    {
                        // Any finished state other than ATTACK or IDLE, such as MOVE, falls back
                        // to IDLE.
                        if (_tempList[index].actorState.ActorState != ESLGActorState.ATTACK && _tempList[index].actorState.ActorState != ESLGActorState.IDLE)
                        {
                            _tempList[index].ReplaceActorState(ESLGActorState.IDLE);
                        }
                        if (_tempList[index].hasRVOMove)
                        {
                            _tempList[index].RemoveRVOMove();
                            // MoveComplete is cleared together with RVOMove, so the flag does not
                            // carry over into the unit's next RVO move.
                            _tempList[index].isMoveComplete = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 暂停该单位RVO的数据
        /// </summary>
        private void SuspendRVO(LogicEntity _actorEntity)
        {
            // Snaps the agent to the entity position and gives it zero max speed and zero
            // preferred velocity, which holds it still until UpdateRVO assigns a speed again on
            // the next Execute if the unit still has RVOMove. The agent index is also checked
            // against the simulator's agent list.
            var instanceId = _actorEntity.actorInstance.InstanceId;
            var _rvoAgentNo = RVO.Simulator.Instance.GetAgnetIdByExternalId(instanceId);
            if (_rvoAgentNo != -1 && _rvoAgentNo < RVO.Simulator.Instance.agents_.Count)
            {
                Vector2 _pos = new Vector2(_actorEntity.position.PosV3.x.AsFloat(), _actorEntity.position.PosV3.z.AsFloat());
                Simulator.Instance.setAgentPosition(_rvoAgentNo, _pos);

                Simulator.Instance.setAgentMaxSpeed(_rvoAgentNo, 0);
                Simulator.Instance.setAgentPrefVelocity(_rvoAgentNo, new Vector2(0, 0));
            }
        }

        public void OnSkill(LogicEntity entity, SkillLevelData SkillLevelRef, FP CastTime, FP Duration, FP HitDelay, bool IsHited, uint OwerInstanceId, uint TargetInstanceId, int BulletId, EWCGSpecialHurtTipType HurtTipType, bool IsCastSkill, TSVector Towards)
        {
            // 释放技能时设置暂停RVO
            var _ower = _m_Logic.GetEntityWithActorInstanceInstanceId(OwerInstanceId);
            // The caster is looked up by OwerInstanceId rather than taken from the entity
            // argument; a caster with no RVO agent is ignored inside SuspendRVO.
            if (_ower != null)
            {
                SuspendRVO(_ower);
            }
        }

        /// <summary>
        /// 血战到底触发
        /// </summary>
        public void OnBattleGroundState(LogicEntity entity, int CurBattleGround)
        {
            // AI压制清空
            _forceAtkCountDic.Clear();
            // 玩家方的兵停止
            var normals = _m_Logic.GetEntitiesWithActorType(EnumActorType.NORMAL);
            // Only attacker-side NORMAL units are handled: the agent is snapped to the entity
            // position, and any Move component is removed with MoveComplete cleared. RVOMove and
            // the agent's velocities are left unchanged.
            foreach (var normal in normals)
            {
                if (normal.actorInstance.Comp == Comp.Attacker)
                {
                    // 设置停止移动
                    var _agentId = RVO.Simulator.Instance.GetAgnetIdByExternalId(normal.actorInstance.InstanceId);
                    if (_agentId != -1)
                    {
                        RVO.Simulator.Instance.setAgentPosition(_agentId, new Vector2(normal.position.PosV3.x.AsFloat(), normal.position.PosV3.z.AsFloat()));
                    }
                    if (normal.hasMove)
                    {
                        normal.RemoveMove();
                        normal.isMoveComplete = false;
                    }
                }
            }
        }
    }
}
