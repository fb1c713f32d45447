/*
 * Logic component with one private list of skill level rows.
 */
using System.Collections.Generic;
using SLGGame.RefData;

namespace SLGBattle
{
	using Entitas.CodeGeneration.Attributes;
	using Entitas;

	using SLGGame;

	[Logic]
	public class SkillInfo : IComponent
	{
		private List<SkillLevel> SkillLevelList;
	}
}
