/*
 * Turns create-actor commands into set-up logic entities. CreateActor reads the actor and level
 * rows for the ref id and picks an AI id from the battle type and side. It adds instance, hp,
 * position, target, mark, direction and state components, then adds type-specific ones in a
 * switch. Finally it registers a pathfinding agent with the RVO simulator. AddCommand is the entry
 * point: it queues a command entity that this system later consumes.
 */
using System.Collections.Generic;
using TrueSync;
using SLGGame.RefData;
using SLGGame;
using RVO;

namespace SLGBattle
{
	public class CreateActorCommandSystem : CommandReactiveSystem<CreateActorCommandComponent>
	{
		private LogicContext _m_logic;
		private Contexts _m_context;

	    public CreateActorCommandSystem(Contexts contexts) : base(contexts)
		{
			_m_context = contexts;
			_m_logic = contexts.logic;
		}

		private void CreateActor(ActorCreateInfo _info)
		{
			var data = ActorTable.ActorsByKey(_info.ActorRefId);
			// The level row is looked up with the same ActorRefId as the actor row.
			var actorLvlData = ActorLvlTable.ActorLvlsByKey(_info.ActorRefId);
			var entity = _m_logic.CreateEntity();
			var preparePos = _m_context.meta.service.I.BattleUtils.GetPreparePos(_info.BirthPos, 1);

			int aiRefId;
			// In PvM the attacker side uses AiId and the defender DefenceAiId; every other battle
			// type uses DefenceAiId for both sides.
			if (_m_logic.battle.BattleType == DMBattleType.DmPvm)
			{
				aiRefId = _info.Comp == Comp.Attacker ? actorLvlData.AiId : actorLvlData.DefenceAiId;
			}
			else
			{
				aiRefId = actorLvlData.DefenceAiId;
			}

			var innerData = new ActorData(data);
			var innerActorLvlData = new ActorLvlData(actorLvlData);

			entity.AddActorInstance(_info.ActorSid, innerData,innerActorLvlData, aiRefId, _info.ArmyRefID,
				_info.BattlegroundID, _info.TeamIndex, _info.BirthPos, preparePos, _info.Comp,_info.ActorPropertie);
			entity.AddActorHp(_info.ActorPropertie.Hp);
			// Position is stored three ways: the 2D birth point, a 3D point with x and z from it
			// and y at ground height, and the 2D point again.
			entity.AddPosition(_info.BirthPos, new TSVector(_info.BirthPos.x, BattleUtils.GROUND_HEIGHT, _info.BirthPos.y),
				_info.BirthPos);
			entity.AddAttacktarget(0);
			entity.AddActorMark(
				_m_context.meta.service.I.SkillUtils.GetActorTypeMark((int) _info.Comp, _info.BattlegroundID,
					(sbyte)data.ActorType));
			entity.AddActorRangeType(_m_context.meta.service.I.SkillUtils.GetActorRangeMark(_info.Comp, _info.BattlegroundID, data.ActorType, data.HeroAttackType));

			// An OwnerID of zero means no summoner; any other value becomes the Summoner owner id.
			if (_info.OwnerID != default(int))
			{
				entity.AddSummoner((uint)_info.OwnerID);
			}

            entity.AddActorType(data.ActorType);

			// Attackers face +z and any other side faces -z.
			var velocity = _info.Comp != Comp.Attacker ? new SlgVector3(0, 0, -1) : new SlgVector3(0, 0, 1);

			entity.AddDirection(FP.FromFloat(velocity.x), FP.FromFloat(velocity.y), FP.FromFloat(velocity.z));
			entity.AddActorOnPlaceMark(false);
			// Heroes get an HP limit, Sp from Anger, and buff, shield and dot managers. Buildings
			// set the city wall flag and get no AI or velocity. A type not listed gets only the
			// shared components.
			switch (data.ActorType)
			{
				case EnumActorType.HERO:
					entity.AddHPLimit(_info.ActorPropertie.Hp);
					entity.AddActorSp(_info.ActorPropertie.Anger);
					entity.isAiEnable = true;
					entity.AddBuffProperties(_info.ActorSid, new ActorProperties());
					entity.AddBuffManage(_info.ActorSid, new Dictionary<long, BuffInfo>());
					entity.AddShieldManage(_info.ActorSid, new List<ShieldInfo>());
					entity.AddDotManage(_info.ActorSid, new List<DotInfo>());
					// The move speed constant is scaled by 0.01, so 300 becomes 3.
					entity.AddValocity((FP)(DMBattleConstant.GeneralMoveSpeed * 0.01f), DMBattleConstant.DefaultSpeed);
					PreloadSkillDamgae(_info.ActorSid);
					break;
				case EnumActorType.NORMAL:
					entity.AddValocity((FP)(DMBattleConstant.GeneralMoveSpeed * 0.01f), DMBattleConstant.DefaultSpeed);
					entity.isAiEnable = true;
					break;
				case EnumActorType.APPARATUS:
					entity.isAiEnable = true;
					entity.AddFollow(0, FP.Zero);
					entity.AddValocity((FP)(DMBattleConstant.GeneralMoveSpeed * 0.01f), DMBattleConstant.DefaultSpeed);
					PreloadSkillDamgae(_info.ActorSid);
					break;
				case EnumActorType.BUILDING:
					_m_logic.ReplaceCityWall(true);
					PreloadSkillDamgae(_info.ActorSid);
					break;
				case EnumActorType.TOWER:
					entity.isAiEnable = true;
					PreloadSkillDamgae(_info.ActorSid);
					break;
			}
			entity.AddActorState(ESLGActorState.IDLE);
			// Only buildings and towers are left out of movement.
			if (data.ActorType != EnumActorType.BUILDING && data.ActorType != EnumActorType.TOWER)
			{//建筑物不参与动态物理步骤
				entity.isMover = true;
			}

			var agentId = entity.actorInstance.InstanceId;
			// The agent works on the plane of the 3D x and z coordinates.
			var position = new Vector2((float)entity.position.PosV3.x, (float)entity.position.PosV3.z);
			var mask = AgentMask.none;
			var radius = (float)entity.actorInstance.GetRadius();

			//寻路碰撞
			switch (entity.actorInstance.Comp)
			{
				case Comp.Attacker:
					if (data.ActorType == EnumActorType.HERO)
					{
						mask = AgentMask.atkHero;
					}
					else
					{
						mask = AgentMask.atkSoldier;
					}
					break;
				case Comp.Defender:
					if (data.ActorType == EnumActorType.HERO)
					{
						mask = AgentMask.defHero;
					}
					else
					{
						mask = AgentMask.defSoldier;
					}
					break;
			}
			// The agent number returned here, not the instance id, is what sets the radius.
			var agentNo= Simulator.Instance.addAgent(data.ActorType, position, agentId, mask);
			Simulator.Instance.setAgentRadius(agentNo, radius);
		}

		//----------------------伤害预加载-----------------//
		private void PreloadSkillDamgae(uint _actorSid)
		{
			var dicSkillDamage = _m_logic.skillDamageAllInfo.DicSkillDamageAllInfo;
			if (!dicSkillDamage.ContainsKey(_actorSid))
			{
				var skillDamgeInfo = new SkillDamageInfo();
				dicSkillDamage.Add(_actorSid, skillDamgeInfo);
			}
		}

		protected override void ExecuteCommand(LogicEntity entity, CreateActorCommandComponent commandComponent)
		{
			CreateActor(commandComponent.ActorCreateInfo);
		}

		/// <summary>
		/// Queues the command on a new entity; the actor is built when this system next runs.
		/// </summary>
		public static void AddCommand(Contexts _contexts, ActorCreateInfo _actorCreateInfo)
		{
			_contexts.logic.CreateEntity().AddCreateActorCommand(_actorCreateInfo);
		}
	}
}
