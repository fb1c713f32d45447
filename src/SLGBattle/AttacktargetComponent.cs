/*
 * Indexed instance id of the current attack target; zero, the starting value, means none.
 */
using UnityEngine;
using Entitas.CodeGeneration.Attributes;
using Entitas;

namespace SLGBattle
{
	[Logic]
	public class AttacktargetComponent : IComponent
	{
		/// <summary>
		/// 用于索引的Key。表示当前正在攻击的人是谁
		/// </summary>
		[EntityIndex]
		public uint AttackTargetId;
	}

}
