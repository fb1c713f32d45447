/*
 * Command carrying the info needed to create one actor.
 */
using TrueSync;

namespace SLGBattle
{
	using Entitas.CodeGeneration.Attributes;
	using Entitas;
    using SLGGame;

	[Logic]
	public class CreateActorCommandComponent : IComponent
	{
		public ActorCreateInfo ActorCreateInfo;
	}
}
