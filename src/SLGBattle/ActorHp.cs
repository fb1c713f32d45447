/*
 * Logic component holding an actor's current hit points as fixed-point.
 */
using TrueSync;

namespace SLGBattle
{
    using Entitas.CodeGeneration.Attributes;
    using Entitas;


    [Logic, Event(false)]
    public class ActorHp : IComponent
    {
        public FP Hp;

    }
}
