/*
 * Single Entitas view component carrying the attacker's and defender's hero attribute-check lists
 * for client display.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace SLGBattle.View
{
	[Unique]
	[global::View]
	public class CheckEnumAttrViewComponent : IComponent
	{
		/// <summary>
		///     攻击方英雄属性检查
		/// </summary>
		public List<CheckAttrValue> AttackerHero;

		/// <summary>
		///     防守方英雄属性检查
		/// </summary>
		public List<CheckAttrValue> DefenderHero;
	}
}
