/*
 * Fixed-point Sp, seeded from Anger for heroes and zeroed on skill cast.
 */
using TrueSync;

namespace SLGBattle
{
    using Entitas.CodeGeneration.Attributes;
    using Entitas;

    [Logic, Event(false)]
    public class ActorSp : IComponent
    {
        public FP Sp;
    }
}
