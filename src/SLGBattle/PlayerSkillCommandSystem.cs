/*
 * Consumes player skill commands by flagging the skill info as released and passing the side and
 * info to SkillUtils.ReleaseGlobalSkill. The base class then records and destroys the command.
 */
using SLGGame.RefData;

namespace SLGBattle
{
	/// <summary>
	/// 主角技能执行管道
	/// </summary>
	public class PlayerSkillCommandSystem:CommandReactiveSystem<PlayerSkillCommandComponent>
	{
		private LogicContext _m_Logic;
		private MetaContext _m_Meta;
		private Contexts _m_Contexts;
		
		public PlayerSkillCommandSystem(Contexts contexts) : base(contexts)
		{
			_m_Logic = contexts.logic;
			_m_Meta = contexts.meta;
			_m_Contexts = contexts;
		}

		

		protected override void ExecuteCommand(LogicEntity entity, PlayerSkillCommandComponent commandComponent )
		{
			CastSkill(_m_Logic,commandComponent);
		}


		private void CastSkill(LogicContext _context,PlayerSkillCommandComponent _skill)
		{
			// Set on the command's own SkillInfo before release, so a recorded command carries the
			// flag too.
			_skill.SkillInfo.IsRelease = true;
			_m_Meta.service.I.SkillUtils.ReleaseGlobalSkill(_m_Contexts,_skill.PlayerComp ,_skill.SkillInfo);
		}

	}
}
