/*
 * Carries out cast-skill commands. When the caster is alive, has a target and
 * SkillUtils.IsCooldown returns true, it does the following. It sets NeedDestroy on the caster's
 * existing skill entities, zeroes Sp, turns the caster toward the target and spawns a new skill
 * entity. It then appends a cooldown equal to the actor's attack interval and marks a hero skill
 * as started. A command that fails a check does nothing, and the base class still destroys its
 * entity.
 */
using SLGGame.RefData;
using System.Collections.Generic;
using TrueSync;

namespace SLGBattle
{
	public class CastSkillCommandSystem : CommandReactiveSystem<CastSkillCommandComponent>
	{
		private LogicContext _m_logic;
		private MetaContext _m_Meta;

		public CastSkillCommandSystem(Contexts contexts) : base(contexts)
		{
			_m_logic = contexts.logic;
			_m_Meta = contexts.meta;
		}


		private void CastSkill(LogicContext _context, uint _actorInstId, int _skillId)
		{
			var caster = _context.GetEntityWithActorInstanceInstanceId(_actorInstId);
			// A zero attack target id means the caster has no target, so nothing is cast.
			if ( caster == null || caster.isActorDead||caster.attacktarget.AttackTargetId == default(uint))
			{
				return;
			}

			var target = _context.GetEntityWithActorInstanceInstanceId(caster.attacktarget.AttackTargetId);
			if (target == null)
			{
				return;
			}
		
			var skillLevelData = SkillLevelTable.SkillLevelsByKey(_skillId);
			var skillActiveEffectData = SkillActiveEffectTable.SkillActiveEffectsByKey(_skillId);

			if (_m_Meta.service.I.SkillUtils.IsCooldown(caster, _skillId))
			{
			    var now = _context.time.Time;
				// Raw ActionTime; it is multiplied by 0.001 when the skill is added, so 800
				// becomes 0.8, as the delay time also is.
				var hitTime = (FP) (skillLevelData.ActionTime);
				var skillLevel = new SkillLevelData(skillLevelData);
				// Every existing skill entity of this caster gets NeedDestroy zero before the new
				// one is created.
				foreach (var skill in _m_logic.GetEntitiesWithSkill(_actorInstId))
				{
					skill.ReplaceNeedDestroy(FP.Zero);
				}

				if (caster.hasActorSp)
				{
					caster.ReplaceActorSp(FP.Zero);
				}
				// The direction is the unnormalised position difference; the new skill receives
				// the same vector.
				TSVector direction = target.position.PosV3 - caster.position.PosV3;
				caster.ReplaceDirection(direction.x, direction.y, direction.z);
				// The last flag is true only when no hero skill is running yet.
				_context.CreateEntity()
					.AddSkill(skillLevel, now, hitTime * (FP)0.001f,(FP)(skillActiveEffectData.ActiveEffectDelayTime * 0.001f),false,
					_actorInstId, caster.attacktarget.AttackTargetId,0, EWCGSpecialHurtTipType.Skill, _m_logic.heroSkillState.HeroSkillStatus != HeroSkillState.HeroSkillStart, direction);

				//释放冷却时间
				var cooldowmTime = (FP)caster.actorInstance.ActorRef.AttackInterval;
				// Appends to the existing cooldown list or a new one. Writing it back with Replace
				// raises the component change.
				var list = caster.hasSkillCooldown
					? caster.skillCooldown.CooldownData
					: new List<SkillCooldown>();
				list.Add(new SkillCooldown()
				{
					SkillId = _skillId,
					CoolDownTime = cooldowmTime
				});
				caster.ReplaceSkillCooldown(list);

				// Only a cast made while no hero skill runs records this caster as the starter.
				if (_m_logic.heroSkillState.HeroSkillStatus != HeroSkillState.HeroSkillStart)
				{
					_m_logic.ReplaceHeroSkillState(HeroSkillState.HeroSkillStart, caster.actorInstance.InstanceId);
				}
			}

		}

		protected override void ExecuteCommand(LogicEntity entity, CastSkillCommandComponent commandComponent)
		{
			var uid = commandComponent.ActorInstanceId;
			var skillId = commandComponent.SkillId;
			CastSkill(_m_logic,   uid, skillId);
		}
	}
}
