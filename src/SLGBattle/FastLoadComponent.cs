namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Flag: load the battle without waiting for its views.
    /// </summary>
    [Meta, Unique]
    public class FastLoadComponent : IComponent
    {
    }
}
