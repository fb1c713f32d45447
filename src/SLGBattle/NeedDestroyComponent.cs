namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Marks an entity for destruction after DelayTime seconds.
    /// </summary>
    [Logic]
    public class NeedDestroyComponent : IComponent
    {
        public FP DelayTime;
    }
}
