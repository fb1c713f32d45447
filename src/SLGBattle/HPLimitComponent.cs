namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Current HP ceiling of a hero; some wounds lower it, and heals stop at it.
    /// </summary>
    [Logic]
    public class HPLimitComponent : IComponent
    {
        public FP CurLimit;
    }
}
