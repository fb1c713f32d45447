namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Flag: the battle is a replay of a record.
    /// </summary>
    [Meta, Unique]
    public class ReplayComponent : IComponent
    {
    }
}
