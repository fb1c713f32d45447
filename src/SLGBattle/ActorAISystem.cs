/*
 * Runs the battle AI for every attacking and defending actor on each logic tick, once the battle
 * state is Doing and a short start-up delay has run out. Initialize caches entity sets by side,
 * attack type and actor kind, and registers this system for battleground-change and
 * city-wall-removal events; OnBattleGroundState later swaps in the defender sets for the new
 * battleground. For each actor, DealAI checks state gates, refreshes its attack target with
 * SelectTar, then walks the actor's configured AI node tree. A node runs its special action (move,
 * skill, normal attack) only when its nested AND/OR condition groups pass.
 */
using System.Linq;
using System.Collections.Generic;
using DataCenter;
using Entitas;
using SLGGame;
using SLGGame.RefData;
using static SLGBattle.Services;
using DG.Tweening;
using TrueSync;

namespace SLGBattle
{
    /// <summary>
    /// AI控制系统【战斗AI】
    /// </summary>
    public class ActorAISystem : IExecuteSystem,
        IBattleGroundStateListener,
        ICityWallRemovedListener,
        IInitializeSystem,
        ITearDownSystem
    {
        /// <summary>
        /// Cached entity sets for target search, split by side, melee or ranged, and hero or
        /// normal; SelectTar scans melee sets first and falls back to the ranged sets.
        /// </summary>
        private HashSet<LogicEntity> _attackMeleeHeroHas;
        private HashSet<LogicEntity> _attackRangedHeroHas;
        private HashSet<LogicEntity> _attackMeleeNormalHas;
        private HashSet<LogicEntity> _attackRangedNormalHas;
        private HashSet<LogicEntity> _defendMeleeHeroHas;
        private HashSet<LogicEntity> _defendRangedHeroHas;
        private HashSet<LogicEntity> _defendMeleeNormalHas;
        private HashSet<LogicEntity> _defendRangedNormalHas;
        /// <summary>
        /// Defender tower actors; attackers prefer the nearest living one over any other target.
        /// </summary>
        private HashSet<LogicEntity> _wallsHas;

        private MetaContext _m_Meta;
        private LogicContext _logic;

        /// <summary>
        /// Actors that DealAI visits each tick: defenders of the current battleground, then all
        /// attacker-side actors.
        /// </summary>
        private HashSet<LogicEntity> _defenderEntitys;
        private HashSet<LogicEntity> _attackerEntitys;

        /// <summary>
        /// Written by DealAI for each actor it processes, so it only holds the AI component of the
        /// most recent actor.
        /// </summary>
        private AIComponent _curAIComponent;
        /// <summary>
        /// Start-up delay in seconds that Execute counts down before any AI runs.
        /// </summary>
        private FP _readyTime = 1.2f;
        /// <summary>
        /// Guards InitBattleStart so it runs only once, on the first tick after the delay.
        /// </summary>
        private bool _m_isInit = false;

        /// <summary>
        /// AI控制系统【战斗AI】
        /// </summary>
        public ActorAISystem(Contexts contexts)
        {
            // Only the contexts are kept here; every entity set is resolved later in Initialize,
            // so nothing here can run AI before Initialize.
            _m_Meta = contexts.meta;
            _logic = contexts.logic;
        }

        public void Initialize()
        {
			// The defender set is keyed by the battleground current at start-up, while attackers
			// are taken by side alone.
			_defenderEntitys = _logic.GetEntitiesWithActorInstanceBattlegroundID (_logic.battleGroundState.CurBattleGround);
            _attackerEntitys = _logic.GetEntitiesWithActorInstanceComp(Comp.Attacker);

            // Attacker range sets use battleground 0 and defender sets use battleground 1. Only
            // the defender sets are rebuilt when the battleground changes.
            _attackMeleeHeroHas = _logic.GetEntitiesWithActorRangeType(_m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Attacker, 0, EnumActorType.HERO, EnumHeroAttackType.Melee));
            _attackMeleeNormalHas = _logic.GetEntitiesWithActorRangeType(_m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Attacker, 0, EnumActorType.NORMAL, EnumHeroAttackType.Melee));
            _attackRangedHeroHas = _logic.GetEntitiesWithActorRangeType(_m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Attacker, 0, EnumActorType.HERO, EnumHeroAttackType.Ranged));
            _attackRangedNormalHas = _logic.GetEntitiesWithActorRangeType(_m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Attacker, 0, EnumActorType.NORMAL, EnumHeroAttackType.Ranged));
            _defendMeleeHeroHas = _logic.GetEntitiesWithActorRangeType(_m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Defender, 1, EnumActorType.HERO, EnumHeroAttackType.Melee));
            _defendMeleeNormalHas = _logic.GetEntitiesWithActorRangeType(_m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Defender, 1, EnumActorType.NORMAL, EnumHeroAttackType.Melee));
            _defendRangedHeroHas = _logic.GetEntitiesWithActorRangeType(_m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Defender, 1, EnumActorType.HERO, EnumHeroAttackType.Ranged));
            _defendRangedNormalHas = _logic.GetEntitiesWithActorRangeType(_m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Defender, 1, EnumActorType.NORMAL, EnumHeroAttackType.Ranged));

            // Walls are looked up as tower-type defenders of battleground 1 and are not refreshed
            // on battleground change.
            _wallsHas = _logic.GetEntitiesWithActorMark(_m_Meta.service.I.SkillUtils.GetActorTypeMark((int)Comp.Defender, 1, (int)EnumActorType.TOWER));

            // Subscribes so OnBattleGroundState and OnCityWallRemoved get called; TearDown removes
            // both.
            _logic.battleEntity.AddBattleGroundStateListener(this);
            _logic.battleEntity.AddCityWallRemovedListener(this);
        }

        public void TearDown()
        {
            // Each listener is removed only when the battle entity still has that listener
            // component.
            if (_logic.battleEntity.hasBattleGroundStateListener)
                _logic.battleEntity.RemoveBattleGroundStateListener(this, true);

            if (_logic.battleEntity.hasCityWallRemovedListener)
                _logic.battleEntity.RemoveCityWallRemovedListener(this, true);
        }
		public void Execute()
		{
			// With no battle state, or a state other than Doing, the tick does nothing and the
			// start-up countdown does not advance.
			if (_logic.hasBattleState)
			{
				if (_logic.battleState.BattleState != BattleState.Doing)
					return;
			}
			else
			{
				return;
			}

			// Example: with a DeltaTime of 0.1 the countdown reaches about 0 after twelve ticks.
			// That is not below zero, so one more subtraction happens and AI first runs on the
			// fourteenth tick.
			if (_readyTime < 0)
			{
				if (!_m_isInit)
				{
					// Battle-start adjustments are applied once, right before the first AI pass,
					// so defenders are reconfigured before any of them thinks.
					InitBattleStart();
					_m_isInit = true;
				}
				// Attackers are processed before defenders each tick, so attackers act first on
				// targets and positions from the same frame.
				foreach (var item in _attackerEntitys)
				{
					DealAI(item);
				}

				foreach (var item in _defenderEntitys)
				{
					DealAI(item);
				}
			}
			else
			{
				_readyTime -= _logic.time.DeltaTime;
			}
		}

        private bool DealAI(LogicEntity _entity)
        {
            // Actors with AI disabled, including melee defenders switched off by InitBattleStart,
            // and dead actors are skipped.
            if (!_entity.isAiEnable || _entity.isActorDead)
            {
                return false;
            }

			// Normal soldiers only think when the battle has a view; heroes and other types
			// continue without one.
			if (_entity.actorInstance.ActorRef.ActorType == EnumActorType.NORMAL && !_logic.battle.HasView)
			{
				return false;
			}

			if (!_m_Meta.service.I.SkillUtils.IsHeroStatusCanThink(_entity))
            {
                return false;
            }

            if (_entity.actorState.ActorState == ESLGActorState.CONTROL)
            {
                return false;
            }

            // The AI definition is a separate entity looked up by the actor's AiRefId; an actor
            // with no matching AI entity or an empty node list does nothing.
            var _aiComponent = _logic.GetEntityWithAI(_entity.actorInstance.AiRefId);
            if (_aiComponent == null)
            {
                return false;
            }
            _curAIComponent = _aiComponent.aI;

            var _aIAsset = _curAIComponent.aiRef;

            if (_aIAsset.AINodeList == null)
            {
                return false;
            }

            // Non-hero actors must be in a normal state to act. A hero may still act outside a
            // normal state once its Sp has reached HeroAngerMaxValue.
            var isNormalState = _m_Meta.service.I.SkillUtils.IsActorStateNormal(_entity.actorState.ActorState);
            if (_entity.actorInstance.ActorRef.ActorType != EnumActorType.HERO)
            {
                if (!isNormalState)
                {
                    return false;
                }
            }
            else
            {
                if (!isNormalState && _entity.actorSp.Sp < SLGGame.RefData.GeneralTable.Instance.HeroAngerMaxValue)
                {
                    return false;
                }
            }

            // The target is refreshed before the node tree runs, so conditions and actions below
            // see the current AttackTargetId.
            SelectTar(_entity);

            WCGAINodeRef node = null;
            // Nodes are tried in list order and a true result would stop the loop. No branch of
            // DealNodeAI ends in true unless a child does, so in practice every node whose
            // conditions hold runs its action each tick.
            for (int i = 0; i < _aIAsset.AINodeList.Count; i++)
            {
                node = _aIAsset.AINodeList[i];
                if (node == null)
                {
                    continue;
                }

                if (DealNodeAI(_entity, node))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Evaluates one AI node depth-first. The node's condition group must pass, then children
        /// are tried in order, then the node's own action runs. The own action still runs after a
        /// child has acted, because a child never stops its parent here.
        /// </summary>
        private bool DealNodeAI(LogicEntity _entity, WCGAINodeRef _aiNode)
        {
            if (!IsEnable(_aiNode.AIConditionGroupList, _entity))
            {
                return false;
            }

            //有子节点的话，先检查子节点
            if (_aiNode.ChildNodeList != null)
            {
                WCGAINodeRef childNode = null;
                for (int i = 0; i < _aiNode.ChildNodeList.Count; i++)
                {
                    childNode = _aiNode.ChildNodeList[i];
                    if (childNode == null)
                    {
                        continue;
                    }

                    if (DealNodeAI(_entity, childNode))
                    {
                        return true;
                    }
                }
            }

            // A node with no action is a pure condition container for its children.
            if (_aiNode.ActionInfo == null)
            {
                return false;
            }

            EWCGAIActionType actionType = _aiNode.ActionInfo.actionType;

            // Only SPECIAL actions are handled; any other action type ends at the final return
            // false.
            switch (actionType)
            {
                case EWCGAIActionType.SPECIAL:
                    WCGAIActionSpecial specialAction = _aiNode.ActionInfo as WCGAIActionSpecial;
                    EWCGAIActionSpecialType curType = specialAction.GetSpecialType();
                    switch (curType)
                    {
                        case EWCGAIActionSpecialType.MOV_TEAM_RESERVEPOS:
                            // Movement is only started when no move is in progress, so an ongoing
                            // move is never overridden. The destination keeps the current x and
                            // uses FollowPosZ, which the TEAM_RESERVEPOS condition computes.
                            if (!_entity.hasMove)
                            {
                                _entity.ReplaceMove(_entity.position.value, new TSVector2(_entity.position.value.x, _entity.follow.FollowPosZ));
                            }
                            break;
                        case EWCGAIActionSpecialType.ACTIVE_SKILL:
                            // A target id of 0 means no target. A target that is gone or dead is
                            // cleared here so SelectTar picks a new one next tick.
                            if (_entity.attacktarget.AttackTargetId == 0)
                            {
                                return false;
                            }
                            //检查目标对象，如果已经死亡则不进行攻击
                            var others = _logic.GetEntityWithActorInstanceInstanceId(_entity.attacktarget.AttackTargetId);
                            if (others == null || others.isActorDead)
                            {
                                _entity.attacktarget.AttackTargetId = 0;
                                return false;
                            }

                            var skillLevel = SkillLevelTable.SkillLevelsByKey(_entity.actorInstance.Properties.ActiveSkillID);
                            var skillGroup = SkillActiveEffectGroupTable.SkillActiveEffectGroupsByKey(_entity.actorInstance.Properties.ActiveSkillID);
                            // The skill command is issued only when IsCooldown reports true for
                            // the active skill. Its direction is the raw vector to the target, not
                            // normalized.
                            if (_entity.hasActorInstance && IsCooldown(_entity, _entity.actorInstance.Properties.ActiveSkillID))
                            {
                                var skillBeginTime = _logic.time.Time;
                                var skillActionTime = (FP)skillLevel.ActionTime;
                                var skillDir = others.position.PosV3 - _entity.position.PosV3;

                                var level = new SkillLevelData(skillLevel);
                                _m_Meta.service.I.SkillUtils.SkillAttackCommand(_entity, _logic, level, skillBeginTime, skillActionTime, skillGroup, skillDir);
                            }

                            break;
                        case EWCGAIActionSpecialType.MOV_NEXT_BATTLEPOS:
                            // Actors busy casting or attacking do not start walking to the prepare
                            // position.
                            if (_entity.actorState.ActorState == ESLGActorState.SKILL ||
                                _entity.actorState.ActorState == ESLGActorState.ATTACK)
                            {
                                return false;
                            }

                            if (!_entity.hasMove)
                            {
                                _entity.ReplaceMove(_entity.position.value, _entity.actorInstance.PreparePos);
                            }

                            break;
                        case EWCGAIActionSpecialType.DEFAULT_ATK_OK:
                            if (_entity.attacktarget.AttackTargetId == 0)
                            {
                                return false;
                            }

                            //检查目标对象，如果已经死亡则不进行攻击
                            var attackTarget = _logic.GetEntityWithActorInstanceInstanceId(_entity.attacktarget.AttackTargetId);
                            if (attackTarget == null || attackTarget.isActorDead)
                            {
                                _entity.attacktarget.AttackTargetId = 0;
                                return false;
                            }

                            //检查技能状态
                            var skillEntityGroup = _logic.GetEntitiesWithSkill(_entity.actorInstance.InstanceId);
                            if (skillEntityGroup.Count > 0)
                            {
                                //表示当前正在攻击过程中
                                return false;
                            }

                            //开始攻击
                            //检查当前攻击距离
                            var attackSkillLevel = SkillLevelTable.SkillLevelsByKey(_entity.actorInstance.ActorLvlRef.AttackSkillId);
                            //检测攻击距离
                            if (_entity.hasValocity)
                            {
                                // Example: CastDistance 150 gives 1.5, plus AtkRange 0 and radii
                                // 0.5 and 0.5, for a reach of 2.5. At a distance of 4 the actor is
                                // sent toward the target to that reach instead of attacking.
                                FP attackDistance = (attackSkillLevel.CastDistance * 0.01f + _entity.actorInstance.Properties.AtkRange + attackTarget.actorInstance.GetRadius() +
                                                     _entity.actorInstance.GetRadius());
                                FP targetDis = TSVector.Distance(_entity.position.PosV3, attackTarget.position.PosV3);
                                // ForceAttack skips the range check; SelectTar clears it whenever
                                // the target changes.
                                if (!_entity.isForceAttack && targetDis > attackDistance)
                                {
                                    _m_Meta.service.I.SkillUtils.MoveToTarget(_logic, _entity.actorInstance.InstanceId, attackTarget.actorInstance.InstanceId, attackDistance);
                                    return false;
                                }
                            }

                            var attackSkillGroup = SkillActiveEffectGroupTable.SkillActiveEffectGroupsByKey(_entity.actorInstance.ActorLvlRef.AttackSkillId);
                            // Unlike the active skill, the normal attack gets a unit-length
                            // direction toward the target.
                            if (IsCooldown(_entity, _entity.actorInstance.ActorLvlRef.AttackSkillId))
                            {
                                var skillBeginTime = _logic.time.Time;
                                var skillActionTime = (FP)attackSkillLevel.ActionTime;
                                var skillDir = attackTarget.position.PosV3 - _entity.position.PosV3;
                                TSVector skillNormalDir = skillDir.normalized;

                                var attackSkillLevelData = new SkillLevelData(attackSkillLevel);
                                _m_Meta.service.I.SkillUtils.NormalAttackCommand(_entity, _logic, attackSkillLevelData, skillBeginTime, skillActionTime, attackSkillGroup, skillNormalDir);
                            }

                            break;
                    }

                    break;
            }

            return false;
        }

        /// <summary>
        /// Thin wrapper so both attack paths share the same SkillUtils cooldown query.
        /// </summary>
        bool IsCooldown(LogicEntity _e, int _skillId)
        {
            return _m_Meta.service.I.SkillUtils.IsCooldown(_e, _skillId);
        }

        /// <summary>
        /// Keeps or replaces an actor's attack target. Priority goes to the nearest living wall for
        /// attackers, then the nearest living actor in the melee set chosen for its type and side,
        /// then the same search in the matching ranged set. If nothing is found the target is left
        /// at 0.
        /// </summary>
        private void SelectTar(LogicEntity _entity)
        {
			// Target selection runs for every attacker, and for defenders only when
			// BMT.Menu.Black2 is false.
			if (BMT.Menu.Black2 == false || _entity.actorInstance.Comp == Comp.Attacker) {
				//这里保留下原有目标，在后面筛选出来的该目标为0或者目标死亡的话则需要重新锁定
	            var oldAttackTargetId = _entity.attacktarget.AttackTargetId;

	            if (_entity.attacktarget.AttackTargetId != 0)
	            {
	                var attackTar = _logic.GetEntityWithActorInstanceInstanceId(_entity.attacktarget.AttackTargetId);
	                if (attackTar == null || attackTar.isActorDead)
	                {
	                    _entity.attacktarget.AttackTargetId = 0;
	                }
	                else
	                {
	                    // While skills may be cast, a normal soldier drops a living target that
	                    // has moved out of its attack range, so it can switch to something closer.
	                    if (_entity.actorInstance.ActorRef.ActorType == EnumActorType.NORMAL && _logic.skillReleaseSwitch.IsCanCastSkill)
	                    {
	                        var targetTmp = _logic.GetEntityWithActorInstanceInstanceId(_entity.attacktarget.AttackTargetId);
	                        var attackRange = _entity.actorInstance.GetAttackRange(targetTmp.actorInstance);
	                        var targetDis = _entity.GetTargetDis(targetTmp);
	                        if (targetDis > attackRange)
	                        {
	                            _entity.attacktarget.AttackTargetId = 0;
	                        }
	                    }
	                }
	            }

	            if (_entity.attacktarget.AttackTargetId == 0)
	            {
	                //优先选择城墙
	                FP wallMinDis = FP.MaxValue;
	                LogicEntity wallTarget = null;
	                // Walls are only considered for attackers; defenders go straight to the actor
	                // sets.
	                if (_entity.actorInstance.Comp == Comp.Attacker && _wallsHas.Count != 0 && _wallsHas != null)
	                {
	                    foreach (var actor in _wallsHas)
	                    {
	                        if (actor.isActorDead)
	                        {
	                            continue;
	                        }

	                        var dis = TSVector.Distance(_entity.position.PosV3, actor.position.PosV3);
	                        if (dis < wallMinDis)
	                        {
	                            wallMinDis = dis;
	                            wallTarget = actor;
	                        }
	                    }
	                }

	                if (wallTarget != null)
	                {
	                    _entity.attacktarget.AttackTargetId = wallTarget.actorInstance.InstanceId;
	                }
	                else
	                {
	                    //选择优先目标
	                    LogicEntity selectTarget = null;
	                    FP minDis = FP.MaxValue;
	                    HashSet<LogicEntity> tarEntityGroup = null;
	                    // Normal soldiers search the opposing side's normal set. Heroes, apparatus
	                    // and towers search the opposing hero set, but their own side's set when
	                    // IsHeroEnchantment is true. Any other actor type leaves the set null and
	                    // finds no target.
	                    switch (_entity.actorInstance.ActorRef.ActorType)
	                    {
	                        case EnumActorType.NORMAL:
	                            tarEntityGroup = _entity.actorInstance.Comp != Comp.Attacker ? _attackMeleeNormalHas : _defendMeleeNormalHas;
	                            break;
	                        case EnumActorType.HERO:
	                        case EnumActorType.APPARATUS:
	                        case EnumActorType.TOWER:
	                            bool isEnchantment = _m_Meta.service.I.SkillUtils.IsHeroEnchantment(_entity);
	                            if (isEnchantment)
	                            {
	                                tarEntityGroup = _entity.actorInstance.Comp != Comp.Attacker ? _defendMeleeHeroHas : _attackMeleeHeroHas;
	                            }
	                            else
	                            {
	                                tarEntityGroup = _entity.actorInstance.Comp != Comp.Attacker ? _attackMeleeHeroHas : _defendMeleeHeroHas;
	                            }

	                            break;
	                    }

	                    if (tarEntityGroup != null)
	                    {
	                        foreach (var actor in tarEntityGroup)
	                        {
	                            // The actor itself is skipped; this matters when enchantment
	                            // points the search at its own side.
	                            if (actor.isActorDead || actor.actorInstance.InstanceId == _entity.actorInstance.InstanceId)
	                            {
	                                continue;
	                            }

	                            FP curDis = TSVector.Distance(_entity.position.PosV3, actor.position.PosV3);
	                            if (curDis < minDis)
	                            {
	                                minDis = curDis;
	                                selectTarget = actor;
	                            }
	                        }
	                    }

	                    if (selectTarget != null)
	                    {
	                        _entity.attacktarget.AttackTargetId = selectTarget.actorInstance.InstanceId;
	                    }
	                    else
	                    {
	                        // Runs only when the melee pass found nothing; the same side and
	                        // enchantment rules pick a ranged set instead.
	                        FP sec_minDis = FP.MaxValue;
	                        LogicEntity sec_Target = null;
	                        switch (_entity.actorInstance.ActorRef.ActorType)
	                        {
	                            case EnumActorType.NORMAL:
	                                tarEntityGroup = _entity.actorInstance.Comp != Comp.Attacker ? _attackRangedNormalHas : _defendRangedNormalHas;
	                                break;
	                            case EnumActorType.HERO:
	                            case EnumActorType.APPARATUS:
	                            case EnumActorType.TOWER:
	                                bool sec_isEnchantment = _m_Meta.service.I.SkillUtils.IsHeroEnchantment(_entity);
	                                if (sec_isEnchantment)
	                                {
	                                    tarEntityGroup = _entity.actorInstance.Comp != Comp.Attacker ? _defendRangedHeroHas : _attackRangedHeroHas;
	                                }
	                                else
	                                {
	                                    tarEntityGroup = _entity.actorInstance.Comp != Comp.Attacker ? _attackRangedHeroHas : _defendRangedHeroHas;
	                                }

	                                break;
	                        }

	                        if (tarEntityGroup != null)
	                        {
	                            foreach (var actor in tarEntityGroup)
	                            {
	                                if (actor.isActorDead || actor.actorInstance.InstanceId == _entity.actorInstance.InstanceId)
	                                {
	                                    continue;
	                                }

	                                FP curDis = TSVector.Distance(_entity.position.PosV3, actor.position.PosV3);
	                                if (curDis < sec_minDis)
	                                {
	                                    sec_minDis = curDis;
	                                    sec_Target = actor;
	                                }
	                            }
	                        }

	                        if (sec_Target != null)
	                        {
	                            _entity.attacktarget.AttackTargetId = sec_Target.actorInstance.InstanceId;
	                        }
	                        else
	                        {
	                            _entity.attacktarget.AttackTargetId = 0;
	                        }
	                    }
	                }

	                //目标有更新，这里重置强开状态
	                if (_entity.attacktarget.AttackTargetId != oldAttackTargetId)
	                {
	                    _entity.isForceAttack = false;
	                }
	            }
			}
        }

        /// <summary>
        /// Combines a list of condition groups. Null or empty lists pass. OR passes on the first
        /// passing group and fails if none pass. AND, and any other judge type, fails on the first
        /// failing group and otherwise passes. Null entries are skipped, so an OR list holding only
        /// nulls fails.
        /// </summary>
        private bool IsJudgeEnable(List<WCGSingleConditionGroupObj> _condGroupList, LogicEntity _actorEntity, EWCGJudgeChar _type)
        {
            if (_condGroupList == null || _condGroupList.Count <= 0)
            {
                return true;
            }

            WCGSingleConditionGroupObj singleCondGroup = null;
            for (int i = 0; i < _condGroupList.Count; i++)
            {
                singleCondGroup = _condGroupList[i];
                if (singleCondGroup == null)
                {
                    continue;
                }

                if (_type == EWCGJudgeChar.OR)
                {
                    if (IsEnable(singleCondGroup, _actorEntity))
                    {
                        return true;
                    }
                }
                else if (_type == EWCGJudgeChar.AND)
                {
                    if (!IsEnable(singleCondGroup, _actorEntity))
                    {
                        return false;
                    }
                }
                else
                {
                    if (!IsEnable(singleCondGroup, _actorEntity))
                    {
                        return false;
                    }
                }
            }

            if (_type == EWCGJudgeChar.OR)
            {
                return false;
            }
            else if (_type == EWCGJudgeChar.AND)
            {
                return true;
            }

            return true;
        }

        /// <summary>
        /// A group without a condition passes. A group whose condition type is not NONE is a leaf
        /// and is tested directly. Otherwise it is a branch whose children are combined by its
        /// judge type, which recurses back through IsJudgeEnable.
        /// </summary>
        private bool IsEnable(WCGSingleConditionGroupObj _condition, LogicEntity _actorEntity)
        {
            if (_condition == null || !_condition.hasCondition())
            {
                return true;
            }

            if (_condition.conditionObj.conditionType != EWCGSingleConditionType.NONE)
            {
                return IsConditionEnable(_condition.conditionObj.condition, _actorEntity);
            }
            else
            {
                return IsJudgeEnable(_condition.childConditionList, _actorEntity, _condition.judgeType);
            }
        }

        /// <summary>
        /// Tests one leaf condition for the actor. Unknown condition types pass by default, and
        /// several types carry an IsArrive or IsDeath flag that flips the result.
        /// </summary>
        private bool IsConditionEnable(_AWCGBasicSingleCondition _condition, LogicEntity _actorEntity)
        {
            var curType = _condition.conditionType;
            switch (curType)
            {
                //说明：当前目标本方战线点位有人
                case EWCGSingleConditionType.BattleGround_Formation_Pos:
                    WCGConditionMoveToPos curCond = _condition as WCGConditionMoveToPos;
                    bool isOnPlace = _actorEntity.actorOnPlaceMark.IsOnPlace;
                    return curCond.IsArrive ? isOnPlace : !isOnPlace;

                case EWCGSingleConditionType.BattleGround_TEAM_DEATH:
                    WCGConditionBattleGroundTeamDeath battleGroundTeamDeath = _condition as WCGConditionBattleGroundTeamDeath;

                    // Past the last battleground this condition always fails, whatever IsDeath
                    // asks for.
                    if (_logic.battleGroundState.CurBattleGround > _logic.battle.MaxBattleNum)
                    {
                        return false;
                    }

                    // The team counts as dead exactly while the prepare state is Prepare.
                    bool resultSingleTeamDeath = _logic.prepareState.Prepare == PrepareState.Prepare;

                    return battleGroundTeamDeath.IsDeath ? resultSingleTeamDeath : !resultSingleTeamDeath;

                //说明：活动范围内，加血和弹射兵种跟随其对应的远程、近战兵种后面一段距离
                case EWCGSingleConditionType.BattleGround_TEAM_RESERVEPOS:
                    WCGConditionBattleTeamReservePos condTeam = _condition as WCGConditionBattleTeamReservePos;
                    FP followPoint = _actorEntity.position.value.y;
                    // A stored follow target that is missing or dead is forgotten, so a new one is
                    // searched for below.
                    if (_actorEntity.follow.FollowId != 0)
                    {
                        var follower = _logic.GetEntityWithActorInstanceInstanceId(_actorEntity.follow.FollowId);
                        if (follower != null && !follower.isActorDead)
                        {
                            followPoint = follower.position.value.y;
                        }
                        else
                        {
                            _actorEntity.follow.FollowId = 0;
                        }
                    }

                    if (_actorEntity.follow.FollowId == 0)
                    {
                        // Searches for a new follow target among actors of the same side and
                        // battleground whose type mark is built with 2. It takes the nearest
                        // living one by squared distance, so no square root is needed to compare.
                        var heroGroup = _logic.GetEntitiesWithActorMark(_m_Meta.service.I.SkillUtils.GetActorTypeMark((int)_actorEntity.actorInstance.Comp, _actorEntity.actorInstance.BattlegroundID, 2));
                        if (heroGroup.Count != 0)
                        {
                            LogicEntity target = null;
                            FP min = FP.MaxValue;
                            foreach (var entity in heroGroup)
                            {
                                if (entity.isActorDead)
                                    continue;

                                var x = FP.Abs(_actorEntity.position.value.x - entity.position.value.x);
                                var y = FP.Abs(_actorEntity.position.value.y - entity.position.value.y);
                                var dis = x * x + y * y;
                                if (dis < min)
                                {
                                    min = dis;
                                    followPoint = entity.position.value.y;
                                    target = entity;
                                }
                            }

                            if (target != null)
                            {
                                _actorEntity.follow.FollowId = target.actorInstance.InstanceId;
                            }
                        }
                    }

                    // This condition also writes FollowPosZ, which MOV_TEAM_RESERVEPOS moves to.
                    // Example: an attacker at y 2 following y 10 with an offset of 3 gets max(7,
                    // 2) = 7 and walks forward. Following y 1 instead gives max(-2, 2) = 2, so it
                    // stays put. Defenders use min and follow + offset, so neither side is ever
                    // sent backwards.
                    _actorEntity.follow.FollowPosZ = _actorEntity.actorInstance.Comp != Comp.Attacker ? TSMath.Min(followPoint + DMBattleConstant.BackOfThePosOffSet, _actorEntity.position.value.y) : TSMath.Max(followPoint - DMBattleConstant.BackOfThePosOffSet, _actorEntity.position.value.y);

                    // The comparison is exact, so the position must land precisely on FollowPosZ
                    // for the actor to count as arrived.
                    bool isFollowPos = _actorEntity.position.value.y == _actorEntity.follow.FollowPosZ;
                    return condTeam.IsArrive ? isFollowPos : !isFollowPos;
                //加血-配置全兵常用
                case EWCGSingleConditionType.V_RNG:
                    // The Sp range is only checked for actors that are fighting; idle actors fail
                    // this condition.
                    if (!_actorEntity.isFighting)
                        return false;

                    var valueRangeCond = _condition as WCGConditionValueRange;
                    return valueRangeCond.ValueRange.inRange(_actorEntity.actorSp.Sp);
                //加血-兵种类型
                case EWCGSingleConditionType.ACT_TYPE:
                    var actorTypeCond = _condition as WCGConditionActorType;
                    // Each actor type is one bit. If the type's underlying value were 3, the mask
                    // would be 8, and the condition would pass only when bit 3 is set in the
                    // configured ActorType.
                    int curMask = 1 << (sbyte)_actorEntity.actorInstance.ActorRef.ActorType;
                    return (curMask & actorTypeCond.ActorType) != 0;
                default:
                    return true;
            }
        }


        /// <summary>
        /// Called when the battleground changes. It replaces the defender list and the four
        /// defender range sets with those of the new battleground, while attacker sets and walls
        /// stay as built in Initialize.
        /// </summary>
        public void OnBattleGroundState(LogicEntity entity, int CurBattleGround)
        {
            // An exception is logged rather than thrown. Any sets reassigned before the failure
            // keep their new values and later ones keep the old ones.
            try
            {
                _defenderEntitys = _logic.GetEntitiesWithActorInstanceBattlegroundID(CurBattleGround);
                _defendMeleeHeroHas = _logic.GetEntitiesWithActorRangeType(
                    _m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Defender, CurBattleGround, EnumActorType.HERO, EnumHeroAttackType.Melee));
                _defendMeleeNormalHas = _logic.GetEntitiesWithActorRangeType(
                    _m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Defender, CurBattleGround, EnumActorType.NORMAL, EnumHeroAttackType.Melee));
                _defendRangedHeroHas = _logic.GetEntitiesWithActorRangeType(
                    _m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Defender, CurBattleGround, EnumActorType.HERO, EnumHeroAttackType.Ranged));
                _defendRangedNormalHas = _logic.GetEntitiesWithActorRangeType(
                    _m_Meta.service.I.SkillUtils.GetActorRangeMark(Comp.Defender, CurBattleGround, EnumActorType.NORMAL, EnumHeroAttackType.Ranged));
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
            }
        }

        private void InitBattleStart()
        {
            // Only when at least one BUILDING actor exists are defenders reconfigured. Ranged
            // defenders get an attack range of 30, and melee defenders have AI switched off so
            // DealAI skips them.
            var libMelayTowerGroup = _logic.GetEntitiesWithActorType(EnumActorType.BUILDING);
            if (libMelayTowerGroup.Count != 0)
            {
                foreach (var entity in _defenderEntitys)
                {
                    //远程兵种设置攻击距离
                    if (entity.actorInstance.ActorRef.HeroAttackType == EnumHeroAttackType.Ranged)
                    {
                        entity.actorInstance.Properties.AtkRange = 30;
                    }
                    //近战兵全部停战
                    else
                    {
                        entity.isAiEnable = false;
                    }
                }
            }
        }

        /// <summary>
        /// Reverses the battle-start setup when the city wall is removed. Ranged defenders get
        /// AtkRange 0 rather than any earlier value, and melee defenders have AI re-enabled. This
        /// happens whether or not InitBattleStart changed them.
        /// </summary>
        public void OnCityWallRemoved(LogicEntity entity)
        {
            try
            {
                foreach (var entityTmp in _defenderEntitys)
                {
                    //远程兵种重置攻击距离
                    if (entityTmp.actorInstance.ActorRef.HeroAttackType == EnumHeroAttackType.Ranged)
                    {
                        entityTmp.actorInstance.Properties.AtkRange = 0;
                    }
                    //近战兵恢复作战
                    else
                    {
                        entityTmp.isAiEnable = true;
                    }
                }

                // Every BUILDINGSPLIT actor is marked dead along with the wall removal.
                var libMelayTowerGroup = _logic.GetEntitiesWithActorType(EnumActorType.BUILDINGSPLIT);
                foreach (var towerEntity in libMelayTowerGroup)
                {
                    towerEntity.isActorDead = true;
                }
            }
            catch (System.Exception e)
            {
                Debug.LogException(e);
            }
        }
    }
}
