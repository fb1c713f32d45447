namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Flag: the battle is paused.
    /// </summary>
    [Meta, Unique, Event(false)]
    public class PauseComponent : IComponent
    {
    }
}
