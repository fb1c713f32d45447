namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Move speed: base Value times Coefficient.
    /// </summary>
    [Logic, Event(false, EventType.Added, 0)]
    public class ValocityComponent : IComponent
    {
        public FP Value;
        public FP Coefficient;
    }
}
