namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Side, battleground and actor-type mark of an actor; an index groups actors by it.
    /// </summary>
    [Logic]
    public class ActorMarkComponent : IComponent
    {
        [EntityIndex]
        public int SignID;
    }
}
