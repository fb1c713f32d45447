namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// The record a replay plays back.
    /// </summary>
    [Meta, Unique]
    public class ReplayDataComponent : IComponent
    {
        public BattleRecord RecordData;
    }
}
