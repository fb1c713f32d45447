namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Flag: commands are recorded for replay.
    /// </summary>
    [Meta, Unique]
    public class RecorderComponent : IComponent
    {
    }
}
