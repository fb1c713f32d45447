/*
 * Buff-related properties of one hero, found by unique hero instance id; heroes start with an
 * empty set.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas;

namespace SLGBattle
{
    [Logic]
    public class BuffPropertiesComponent : IComponent
    {
        [PrimaryEntityIndex]
        public uint HeroInstanceId;
        public ActorProperties BuffActorProperties;
    }
}
