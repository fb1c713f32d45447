/*
 * Runs the lifetime of cast skills. Entities that gain a Skill component are mirrored into a list
 * through group events. Each Execute drops skills whose owner is gone or dead or whose target is
 * missing, spawns bullets once the bullet delay has passed, and queues skills past their duration;
 * Cleanup then returns owners to IDLE and removes the Skill, destroying carrier entities that are
 * not actors. Cast events set the caster's state, stop its movement and apply attack triggers and
 * active effects, and the actor-loading event fires birth passives for heroes, apparatus and
 * towers.
 */
using DMProto;
using Entitas;
using SLGGame;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using TrueSync;
using XLua;

namespace SLGBattle
{
    [Hotfix]
    public class SkillSystem : IExecuteSystem,ICleanupSystem,ISkillListener,IBattleProcesListener,ITearDownSystem,IInitializeSystem
    {
        private LogicContext _m_logicContext;
        private MetaContext _m_meta;
        private Contexts _m_contexts;
        private IGroup<LogicEntity> _m_skillEntityGroup;
        /// <summary>
        /// Entities queued during Execute for Cleanup; emptied at the end of each Cleanup.
        /// </summary>
        private List<LogicEntity> _m_DesSkillEntityList;
        /// <summary>
        /// Mirror of the Skill group, kept up to date by the added and removed handlers and
        /// iterated by index in Execute.
        /// </summary>
        private List<LogicEntity> _m_attackerHeroEntitys;
        /// <summary>
        /// Reused target buffer, cleared before each effect's range query.
        /// </summary>
        private List<uint> _m_bulletTargetList = new List<uint>();

        public SkillSystem(Contexts _contexts)
        {
            _m_DesSkillEntityList = new List<LogicEntity>();
            _m_attackerHeroEntitys = new List<LogicEntity>();
            _m_contexts = _contexts;
            _m_meta = _contexts.meta;
            _m_logicContext = _contexts.logic;
            _m_skillEntityGroup = _m_logicContext.GetGroup(LogicMatcher.Skill);
            // Membership changes drive the list: adding a Skill appends the entity, and removing
            // it, as Cleanup does, takes the entity out.
            _m_skillEntityGroup.OnEntityAdded += GroupChanged;
            _m_skillEntityGroup.OnEntityRemoved += RemovedGroupChange;
        }

        private void GroupChanged(IGroup<LogicEntity> group, LogicEntity entity, int index, IComponent component)
        {
            _m_attackerHeroEntitys.Add(entity);
        }

        private void RemovedGroupChange(IGroup<LogicEntity> group, LogicEntity entity, int index, IComponent component)
        {
            _m_attackerHeroEntitys.Remove(entity);
        }

        public void Execute()
        {
            if (_m_contexts.logic.battleState.BattleState == BattleState.Over)
            {
                return;
            }

            if (_m_attackerHeroEntitys.Count <= 0)
            {
                return;
            }


            var curTime = _m_logicContext.time.Time;
            for (int i = 0; i < _m_attackerHeroEntitys.Count; i++)
            {
                var _SkillComponent = _m_attackerHeroEntitys[i].skill;
                var ower = _m_logicContext.GetEntityWithActorInstanceInstanceId(_SkillComponent.OwerInstanceId);
                var _target = _m_logicContext.GetEntityWithActorInstanceInstanceId(_SkillComponent.TargetInstanceId);

                // A missing or dead owner or a missing target ends the skill. The entity is queued
                // for Cleanup rather than removed here, because removal would change the list
                // being indexed.
                if (ower == null || ower.isActorDead || _target == null)
                {
                    _m_DesSkillEntityList.Add(_m_attackerHeroEntitys[i]);
                    continue;
                }

                // Seconds since the cast started.
                FP Timer = curTime - _SkillComponent.CastTime;

                #region 生成子弹

                // Bullets are spawned at most once per skill because IsHited is set on the
                // component when they are created; a skill with no target id spawns none.
                if (!_SkillComponent.IsHited && _SkillComponent.TargetInstanceId != 0)
                {
                    var _active_Effect = SkillActiveEffectTable.SkillActiveEffectsByKey(_SkillComponent.SkillLevelRef.Id);

                    if (_active_Effect.BulletId != 0)
                    {
                        var _bullet = BulletTable.BulletsByKey(_active_Effect.BulletId);

                        // ActiveEffectDelayTime is in milliseconds, e.g. 300 becomes 0.3 s, so
                        // bullets appear on the first frame more than 0.3 s after the cast.
                        if (Timer > ((float)_bullet.ActiveEffectDelayTime * 0.001f))
                        {
                            _SkillComponent.IsHited = true;
                            SkillCreateBullet(_active_Effect.BulletId, _SkillComponent, ower, _target);
                        }
                    }
                }
                #endregion
                // A skill whose Duration is 0.001 or less never expires by time; it leaves only
                // through the owner and target check above.
                if (_SkillComponent.Duration > 0.001f &&  Timer  > _SkillComponent.Duration)
                {
                    _m_DesSkillEntityList.Add(_m_attackerHeroEntitys[i]);
                    continue;
                }
            }
        }

        /// <summary> 
        /// 清除超时释放完成的技能
        /// </summary>
        public void Cleanup()
        {
            // Walks the queue in reverse; entries that have already lost their Skill are skipped.
            for (int i = _m_DesSkillEntityList.Count - 1; i >= 0; i--)
            {
                var _entity = _m_DesSkillEntityList[i];

                if (!_entity.hasSkill)
                {
                    continue;
                }
                var _ower = _m_logicContext.GetEntityWithActorInstanceInstanceId(_entity.skill.OwerInstanceId);

                if (_ower != null)
                {
                    // A living owner that has an ActorState is returned to IDLE when the skill
                    // ends, whatever state it was in.
                    if (!_ower.isActorDead)
                    {
                        if (_ower.hasActorState)
                        {
                            if (_ower.actorState.ActorState != ESLGActorState.IDLE)
                            {
                                _ower.ReplaceActorState(ESLGActorState.IDLE);
                            }
                        }
                    }
                }
                // An actor keeps existing with only its Skill removed, while an entity without
                // ActorInstance exists only to carry the skill and is destroyed.
                if (_entity.hasActorInstance)
                {
                    _entity.RemoveSkill();
                }
                else
                {
                    _entity.RemoveSkill();
                    _entity.Destroy();
                }
            }

            _m_DesSkillEntityList.Clear();
        }

        /// <summary>
        /// For each active effect of the bullet, the range query fills the target buffer and one
        /// bullet component is created per target, e.g. two effects each hitting three targets
        /// create six bullets from the owner.
        /// </summary>
        private void SkillCreateBullet(int _bulletId, SkillComponent _skill, LogicEntity _caster, LogicEntity _target)
        {
            var _bullet = BulletTable.BulletsByKey(_bulletId);

            if (_bullet.ActiveEffectListLength > 0)
            {
                for (int i = 0; i < _bullet.ActiveEffectListLength; i++)
                {
                    var _effect = EffectTable.EffectsByKey(_bullet.ActiveEffectList(i));

                    _m_bulletTargetList.Clear();
                    _m_meta.service.I.SkillUtils.GetRangeActorList(_m_contexts,_caster, _target, _effect, ref _m_bulletTargetList);
                    for (int j = 0; j < _m_bulletTargetList.Count; j++)
                    {

                        _m_contexts.meta.service.I.BattleUtils.CreateBulletComponent(_m_logicContext, _skill.OwerInstanceId, _m_bulletTargetList[j], _bulletId, _skill.SkillLevelRef.Id,_skill.IsCastSkill);
                    }
                }
            }
        }

        public void OnSkill(LogicEntity entity, SkillLevelData SkillLevelRef, FP CastTime, FP Duration, FP HitDelay, bool IsHited, uint OwerInstanceId, uint TargetInstanceId, int BulletId, EWCGSpecialHurtTipType HurtType,bool _isCastSkill, TSVector Towards)
        {
            // Any exception, including a null reference when no entity has OwerInstanceId, is
            // logged by message and the rest of the handling is skipped.
            try
            {
                var ower = _m_logicContext.GetEntityWithActorInstanceInstanceId(OwerInstanceId);

                // The caster is marked as fighting only in the Battle phase.
                if (_m_logicContext.prepareState.Prepare == PrepareState.Battle)
                {
                    ower.isFighting = true;
                }

                if (ower.hasActorState)
                {
                    var _newActorState = ESLGActorState.ATTACK;
                    // An ActionName of "skill" selects the SKILL state; every other action plays
                    // as ATTACK.
                    if (SkillLevelRef.ActionName == "skill")
                    {
                        _newActorState = ESLGActorState.SKILL;
                    }

                    if (ower.actorState.ActorState != _newActorState)
                    {
                        ower.ReplaceActorState(_newActorState);
                    }
                }

                // Casting cancels any Move and MoveTarget the caster had.
                if (ower.hasMove)
                {
                    ower.RemoveMove();
                }

                if (ower.hasMoveTarget)
                {
                    ower.RemoveMoveTarget();
                }

                var _target = _m_logicContext.GetEntityWithActorInstanceInstanceId(TargetInstanceId);

                var _ActorType = ower.actorInstance.ActorRef.ActorType;
                switch (_ActorType)
                {
                    // Normal units stop here, so this handler does not apply their skill's active
                    // effects.
                    case EnumActorType.NORMAL:
                        return;
                    // Towers fire ATK_SUC on every cast.
                    case EnumActorType.TOWER:
                        // 确定伤害后
                        // 召唤兵在释放后触发
                        _m_meta.service.I.SkillUtils.TriggerEffect(_m_contexts, EnumSkillTriggerType.ATK_SUC, ower, _target);
                        break;
                    case EnumActorType.HERO:
                    // Apparatus shares this case but never passes the HERO test, so it only
                    // reaches the active effects below.
                    case EnumActorType.APPARATUS:
                        // 普攻在确定伤害后，触发ATK_SUC，召唤兵在技能释放触发
                        if(ower.actorInstance.ActorRef.ActorType == EnumActorType.HERO 
                            && !_m_logicContext.hasCityWall 
                            && SkillLevelRef.Id == ower.actorInstance.ActorLvlRef.AttackSkillId)
                        {
                            // 非演武时，释放完普攻更新技能释放开关，以便响应可释放事件
                            if(_m_logicContext.prepareState.Prepare == PrepareState.Battle 
                                && !_m_logicContext.skillReleaseSwitch.IsCanCastSkill)
                            {
                                _m_logicContext.ReplaceSkillReleaseSwitch(true);
                            }
                            // 任务追踪 统计玩家普攻输出，触发时机Response
                            _m_meta.service.I.SkillUtils.TriggerEffect(_m_contexts, EnumSkillTriggerType.ATK_SUC, ower, _target);
                        }
                        break;
                }

                // Heroes, towers, apparatus and any other non-normal actor then apply the skill's
                // active effect list with its configured delay.
                var _active_Effect = SkillActiveEffectTable.SkillActiveEffectsByKey(SkillLevelRef.Id);
                _m_meta.service.I.SkillUtils.EffectDealEffectList(_m_contexts, ower, _target, _active_Effect, _active_Effect.ActiveEffectDelayTime, HurtType, _isCastSkill);
            }
            catch (Exception e)
            {
                Services.Debug.LogError(e.Message);
            }
        }

        public void OnBattleProces(LogicEntity entity, BattleProces BattleProceType)
        {
            // Only the ActorLoadingCompleted step is handled.
            if (BattleProceType != BattleProces.ActorLoadingCompleted)
            {
                return;
            }

            // 玩家英雄初始被动
            LogicEntity _playerHero = null;
            var heroList = _m_logicContext.GetEntitiesWithActorType(EnumActorType.HERO);
            foreach (var tmpHero in heroList)
            {
                // The first attacker-side hero in enumeration order becomes the player hero. It is
                // chosen before the birth-skill check, so a hero without a birth skill still
                // counts.
                if(tmpHero.actorInstance.Comp == Comp.Attacker && _playerHero == null)
                {
                    _playerHero = tmpHero;
                }
                if (tmpHero.actorInstance.ActorLvlRef.BirthSkillId == 0)
                {
                    continue;
                }

                _m_meta.service.I.SkillUtils.TriggerEffect(_m_contexts, EnumSkillTriggerType.BIRTH, tmpHero, tmpHero);
            }

            // 所有召唤物初始被动
            var apparatus = _m_logicContext.GetEntitiesWithActorType(EnumActorType.APPARATUS);
            foreach (var _entity in apparatus)
            {
                if (_entity.actorInstance.ActorLvlRef.BirthSkillId == 0)
                {
                    continue;
                }
                _m_meta.service.I.SkillUtils.TriggerEffect(_m_contexts, EnumSkillTriggerType.BIRTH, _entity, _entity);
                // 魔法轮创建处理
                if(_entity.actorInstance.ActorRef.Id == GeneralTable.Instance.ActorIdToMagicWheel)
                {
                    // The skill level id is BirthSkillId × 10 + Level, e.g. birth skill 1234 at
                    // level 3 gives 12343.
                    int _skillLevelId = _entity.actorInstance.ActorLvlRef.BirthSkillId * 10 + _entity.actorInstance.Properties.Level;
                    _m_meta.service.I.SkillUtils.EffectDealEffectList(0, _skillLevelId, _m_contexts, _entity, _entity, 0, EWCGSpecialHurtTipType.None, false);
                }
            }

            // 须有玩家英雄才出初始的塔被动的技能
            if(_playerHero != null)
            {
                // 所有塔的初始被动
                var towers = _m_logicContext.GetEntitiesWithActorType(EnumActorType.TOWER);
                // Each tower with a birth skill fires BIRTH with the player hero as its target.
                foreach (var tower in towers)
                {
                    if (tower.actorInstance.ActorLvlRef.BirthSkillId == 0)
                    {
                        continue;
                    }

                    // 用玩家英雄执行A类，这样所有友军都能得到技能的加成
                    _m_meta.service.I.SkillUtils.TriggerEffect(_m_contexts, EnumSkillTriggerType.BIRTH, tower, _playerHero);
                }
            }
        }

        /// <summary>
        /// Unregisters the listeners added in Initialize, each only if it is still present.
        /// </summary>
        public void TearDown()
        {
            if (_m_logicContext.battleEntity.hasSkillListener)
            {
                _m_logicContext.battleEntity.RemoveSkillListener(this, true);
            }

            if (_m_logicContext.battleEntity.hasBattleProcesListener)
            {
                _m_logicContext.battleEntity.RemoveBattleProcesListener(this, true);
            }
        }

        public void Initialize()
        {
            _m_logicContext.battleEntity.AddSkillListener(this);
            _m_logicContext.battleEntity.AddBattleProcesListener(this);
        }
    }
}
