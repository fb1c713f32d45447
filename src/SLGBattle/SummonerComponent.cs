/*
 * Indexed owner id of an actor, added only when OwnerID is nonzero.
 */
using UnityEngine;
using Entitas.CodeGeneration.Attributes;
using Entitas;

namespace SLGBattle
{
	[Logic]
	public class SummonerComponent : IComponent
	{
		[EntityIndex]
		public uint OwnerId;
	}

}
