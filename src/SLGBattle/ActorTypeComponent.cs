/*
 * Actor type stored as an indexed component, so entities can be looked up by type.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas;
using SLGGame.RefData;

namespace SLGBattle
{
    [Logic]
    public class ActorTypeComponent : IComponent
    {
        [EntityIndex]
        public EnumActorType Value;
    }
}
