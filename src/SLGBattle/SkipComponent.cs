namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Flag: skip to the end of the battle.
    /// </summary>
    [Meta, Unique, Event(false)]
    public class SkipComponent : IComponent
    {
    }
}
