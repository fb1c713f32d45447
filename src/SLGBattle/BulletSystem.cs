/*
 * Moves and resolves projectile entities each tick, using TrueSync fixed-point math. A list kept
 * in step with the BulletInstance group through its added and removed events drives Execute. For
 * every bullet, Execute first tests for a hit and then recomputes the bullet's position along a
 * straight line or a gravity arc toward its target. A bullet is never destroyed here: it is tagged
 * with a zero-delay NeedDestroy, which DestroySystem later turns into DestroyComplete and
 * destroys. Battle end and the Wait prepare state tag every listed bullet the same way, and the
 * listeners registered in Initialize are removed again in TearDown.
 */
using System.Collections.Generic;
using Entitas;
using SLGGame.RefData;
using TrueSync;
using XLua;

namespace SLGBattle
{
    [Hotfix]
    [LuaCallCSharp]
    public class BulletSystem : IExecuteSystem, IBattleStateListener, IInitializeSystem, ITearDownSystem, IPrepareStateListener
    {
        /// <summary>
        /// Entities having BulletInstance; this group's added and removed events feed the list that
        /// Execute walks.
        /// </summary>
        readonly IGroup<LogicEntity> _m_bulletEntities;
        private readonly LogicContext _m_logicContext;
        private readonly MetaContext _m_Meta;
        private readonly Contexts _m_Context;
        /// <summary>
        /// Vertical acceleration for PARABOLA arcs; being negative, it makes the arc term in
        /// UpdateBulletPosition lift the bullet above the straight chord between launch and
        /// landing.
        /// </summary>
        private float _m_fGravity = -10.0F;

        List<LogicEntity> _m_TempList = new List<LogicEntity>();

        /// <summary>
        /// Bullets walked by Execute and the state listeners; it is filled only from group events
        /// raised after the constructor subscribes.
        /// </summary>
        List<LogicEntity> _m_attackerHeroEntitys = new List<LogicEntity>();

        public BulletSystem(Contexts _contexts)
        {
            _m_Context = _contexts;
            _m_Meta = _contexts.meta;
            _m_logicContext = _contexts.logic;
            _m_bulletEntities = _contexts.logic.GetGroup(LogicMatcher.BulletInstance);
            _m_bulletEntities.OnEntityAdded += GroupChanged;
            _m_bulletEntities.OnEntityRemoved += RemovedGroupChange;
        }

        void GroupChanged(IGroup<LogicEntity> group, LogicEntity entity, int index, IComponent component)
        {
            _m_attackerHeroEntitys.Add(entity);
        }

        void RemovedGroupChange(IGroup<LogicEntity> group, LogicEntity entity, int index, IComponent component)
        {
            _m_attackerHeroEntitys.Remove(entity);
        }

        public void Initialize()
        {
            _m_Context.logic.battleEntity.AddBattleStateListener(this);
            _m_logicContext.battleEntity.AddPrepareStateListener(this);
        }

        public void TearDown()
        {
            if (_m_Context.logic.battleEntity.hasBattleState)
            {
                _m_Context.logic.battleEntity.RemoveBattleStateListener(this, true);
            }
            if (_m_logicContext.battleEntity.hasPrepareState)
            {
                _m_logicContext.battleEntity.RemovePrepareStateListener(this, true);
            }
            // Detaches the handlers added in the constructor, so the group no longer changes this
            // system's list.
            _m_bulletEntities.OnEntityAdded -= GroupChanged;
            _m_bulletEntities.OnEntityRemoved -= RemovedGroupChange;
        }
        
        /// <summary>
        /// The hit test runs before the position update, so a hit is judged against EndPos as it
        /// was moved on the previous tick. Neither call removes the entity from the group, so the
        /// list is not altered while foreach walks it.
        /// </summary>
        public void Execute()
        {
            foreach (var VARIABLE in _m_attackerHeroEntitys)
            {
                UpdateHit(VARIABLE);
                UpdateBulletPosition(VARIABLE);
            }
        }

        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
            if(BattleState == SLGBattle.BattleState.Over)
            {
                foreach (var VARIABLE in _m_attackerHeroEntitys)
                {
                    DestroyBulletEnity(VARIABLE);
                }
            }
        }
        public void OnPrepareState(LogicEntity entity, PrepareState prepare)
        {
            if (prepare == PrepareState.Wait)
            {
                foreach (var VARIABLE in _m_attackerHeroEntitys)
                {
                    DestroyBulletEnity(VARIABLE);
                }
            }
        }
        /// <summary>
        /// Tags a bullet for removal with no delay instead of destroying it, so the list Execute is
        /// iterating stays intact. The hasNeedDestroy check matters because the same bullet can be
        /// tagged twice in one tick, by UpdateHit and then UpdateBulletPosition, and Entitas
        /// rejects adding a component an entity already has.
        /// </summary>
        void DestroyBulletEnity(LogicEntity _bulletEntity)
        {
            if (!_bulletEntity.hasNeedDestroy)
            {
                _bulletEntity.AddNeedDestroy(0.0f);
            }
        }

        /// <summary>
        /// Decides whether a bullet has reached its target and, if so, tags it and applies its
        /// first active effect list. Travelled distance is Speed scaled by 0.01, times the time
        /// since CreateTime; the test adds the radii so that contact counts at the edges rather
        /// than at the centres.
        /// </summary>
        void UpdateHit(LogicEntity _entity)
        {
            var _bulletComp = _entity.bulletInstance;
            FP _fCurTime = _m_logicContext.time.Time;
            var _attacker = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_logicContext, _bulletComp.CasterInstanceId);
            // With either actor gone, nothing happens here this tick, and the bullet keeps flying
            // under UpdateBulletPosition.
            if (_attacker == null)
            {
                return;
            }
            var _injured = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_logicContext, _bulletComp.InjuredInstanceId);
            if (_injured == null)
            {
                return;
            }

            switch (_bulletComp.BulletRef.BulletType)
            {
                case EnumBulletType.PARABOLA:
                {
                    // Example: Speed 500 gives 5 units per second; after 2 seconds the bullet has
                    // gone 10, and with InjuredRadius 0.5 and CasterRadius 1 the sum 11.5 meets a
                    // launch-to-target span of 11, so it hits.
                    var _distance = _bulletComp.BulletRef.Speed * 0.01f * (_fCurTime - _bulletComp.CreateTime);
                    if (_distance + _bulletComp.InjuredRadius + _bulletComp.CasterRadius >=
                        TSVector.Distance(_bulletComp.EndPos, _bulletComp.BeginPos))
                    {
                        DestroyBulletEnity(_entity);
                        // Bullets from NORMAL actors are tagged on contact but apply no effect.
                        if (_attacker.actorInstance.ActorRef.ActorType == EnumActorType.NORMAL)
                        {
                            return;
                        }
                        var _hurtTipType = EWCGSpecialHurtTipType.None;
                        // A bullet carrying the attacker's regular attack skill shows no special
                        // hurt tip; any other skill id is marked as a skill hit.
                        if (_attacker.actorInstance.ActorLvlRef.AttackSkillId == _bulletComp.SkillRefId)
                        {
                            _hurtTipType = EWCGSpecialHurtTipType.None;
                        }
                        else
                        {
                            _hurtTipType = EWCGSpecialHurtTipType.Skill;
                        }
                        _m_Meta.service.I.SkillUtils.HandleDealBUlletEffect(_m_Context,
                            _bulletComp.SkillRefId, _attacker, _injured, _bulletComp.BulletRef.ActiveEffectList(0),
                            _hurtTipType,_bulletComp.IsCastSkill);
                    }
                }
                    break;
                case EnumBulletType.LINE:
                {
                    // Same travel measure as PARABOLA, but the LINE test adds BulletRadius instead
                    // of CasterRadius.
                    var _distance = _bulletComp.BulletRef.Speed * 0.01f * (_fCurTime - _bulletComp.CreateTime);
                    var _totalDis = TSVector.Distance(_bulletComp.EndPos, _bulletComp.BeginPos);
                    if (_distance + _bulletComp.InjuredRadius + _bulletComp.BulletRadius >= _totalDis)
                    {
                        DestroyBulletEnity(_entity);
                        if (_attacker.actorInstance.ActorRef.ActorType == EnumActorType.NORMAL)
                        {
                            return;
                        }
                        var _hurtTipType = EWCGSpecialHurtTipType.None;
                        if (_attacker.actorInstance.ActorLvlRef.AttackSkillId == _bulletComp.SkillRefId)
                        {
                            _hurtTipType = EWCGSpecialHurtTipType.None;
                        }
                        else
                        {
                            _hurtTipType = EWCGSpecialHurtTipType.Skill;
                        }
                        _m_Meta.service.I.SkillUtils.HandleDealBUlletEffect(_m_Context,
                            _bulletComp.SkillRefId, _attacker, _injured, _bulletComp.BulletRef.ActiveEffectList(0),
                            _hurtTipType, _bulletComp.IsCastSkill);
                        //弹道特效
                        if (_bulletComp.BulletRef.HitSfxId != 0 && _m_logicContext.battle.HasView)
                        {
                            var skillEff = _m_logicContext.CreateEntity();
                            skillEff.AddSkillEffect(_attacker.actorInstance.InstanceId, _injured.actorInstance.InstanceId, _bulletComp.BulletRef.HitSfxId, false);
                        }
                    }
                }
                    break;
            }
        }

        /// <summary>
        /// Recomputes where a bullet is from elapsed time alone, rather than stepping from its last
        /// position, and tags it for removal once it has run its course.
        /// </summary>
        void UpdateBulletPosition(LogicEntity _entity)
        {
            var _bulletComp = _entity.bulletInstance;
            switch (_bulletComp.BulletRef.BulletType)
            {
                case EnumBulletType.PARABOLA:
                {
                    {
                        var injured = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_logicContext, _bulletComp.InjuredInstanceId);
                        if (injured != null)
                        {
                            // Follows the target across the ground: x and z track the injured
                            // actor's current position, while the landing height stays as it was
                            // set.
                            _bulletComp.EndPos.Set(injured.position.PosV3.x, _bulletComp.EndPos.y, injured.position.PosV3.z);
                        }
                        TSVector endPoint = _bulletComp.EndPos;

                        TSVector vec = endPoint - _bulletComp.BeginPos;
                        var curTime = _m_logicContext.time.Time;
                        var during = curTime - _bulletComp.CreateTime;
                        FP speed = _bulletComp.BulletRef.Speed * 0.01f;
                        // The height difference is split off so the arc is computed over the flat
                        // distance; the flat vector is then normalised to a direction.
                        FP height = vec.y;
                        vec.y = 0;
                        FP distance = vec.magnitude;
                        // A target directly above or below the launch point leaves no horizontal
                        // direction, so the bullet is neither moved nor tagged this tick.
                        if (FP.Zero == distance)
                        {
                            return;
                        }
                        vec = vec / distance;
                        // Flight time is the flat distance divided by the same scaled speed used
                        // for hits.
                        FP time = distance / speed;

                        if (FP.Zero == time)
                        {
                            return;
                        }

                        // Vertical offset from the launch height: a linear climb to the target
                        // height plus a gravity term that is zero at both ends. Example: time 2,
                        // during 1 and height 0 give 0.5 × −10 × 1 × (1 − 2) = 5 units above the
                        // chord at mid-flight; at during 2 the offset equals height.
                        FP vertih = height * during / time
                                    + 0.5f * _m_fGravity * during * (during - time);

                        TSVector _lastPos = _entity.position.PosV3;
                        // The horizontal position starts CasterRadius plus 0.01 out from BeginPos
                        // along the direction and advances speed × during.
                        TSVector _pos = _bulletComp.BeginPos + vec * (speed * during + _bulletComp.CasterRadius + 0.01f);
                        _pos.y = _pos.y + vertih;
                        // An unchanged position would give a zero direction vector, so only the
                        // position is written in that case.
                        if (_pos == _lastPos)
                        {
                            SetBulletPos(_entity, _pos);
                        }
                        else
                        {
                            SetBulletPosAndRotation(_entity, _pos, _pos - _lastPos);
                        }
                        // Removal here depends on flight time and is separate from the distance
                        // test in UpdateHit.
                        if (during >= time)
                        {
                            DestroyBulletEnity(_entity);
                        }
                    }
                }
                    break;
                case EnumBulletType.LINE:
                {
                    {
                        var injured = ContextsExtensions.GetEntityWithActorInstanceInstanceId(_m_logicContext, _bulletComp.InjuredInstanceId);
                        if (injured != null)
                        {
                            _bulletComp.EndPos.Set(injured.position.PosV3.x, _bulletComp.EndPos.y, injured.position.PosV3.z);
                        }
                        TSVector endPos = _bulletComp.EndPos;

                        // Distance covered so far; CasterRadius is added to it in the
                        // interpolation factor. Example: CasterRadius 1, 4 units travelled and 10
                        // in total give (1 + 4) / 10 = 0.5, the midpoint.
                        FP disToTarget = _bulletComp.BulletRef.Speed * 0.01f * (_m_logicContext.time.Time - _bulletComp.CreateTime);
                        var _totalDis = TSVector.Distance(endPos, _bulletComp.BeginPos);
                        var _pos = TSVector.Lerp(_bulletComp.BeginPos, endPos,
                            (_bulletComp.CasterRadius + disToTarget) / _totalDis);
                        // The direction points from the bullet to the target rather than along the
                        // last step.
                        SetBulletPosAndRotation(_entity, _pos, endPos - _pos);

                        // This removal test leaves out BulletRadius, unlike the LINE hit test in
                        // UpdateHit.
                        if (disToTarget + _bulletComp.InjuredRadius >= _totalDis)
                        {
                            DestroyBulletEnity(_entity);
                        }
                    }
                }
                    break;
            }
        }
        
        private void SetBulletPos(LogicEntity _bullet, TSVector _pos)
        {
            // The third argument is a zero vector here; the 2D value comes from ToTSVector2 of the
            // same 3D position.
            _bullet.ReplacePosition(_pos.ToTSVector2(), _pos, new TSVector2(0, 0));
        }

        private void SetBulletPosAndRotation(LogicEntity _bullet, TSVector _pos, TSVector __dir)
        {
            _bullet.ReplacePosition(_pos.ToTSVector2(), _pos, new TSVector2(0, 0));
            // The direction is the raw vector passed in, not normalised, so its length varies with
            // the step.
            _bullet.ReplaceDirection(__dir.x, __dir.y, __dir.z);
        }
    }
}
