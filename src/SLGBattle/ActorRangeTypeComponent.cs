namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Range mark of an actor (side, battleground, melee or ranged); an index groups actors by it.
    /// </summary>
    [Logic]
    public class ActorRangeTypeComponent : IComponent
    {
        [EntityIndex]
        public int SignID;
    }
}
