namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// A player-cast skill in flight: when it was cast, how long it lasts, when it hits.
    /// </summary>
    [Logic, Event(false, EventType.Added, 0)]
    public class PlayerSkillComponent : IComponent
    {
        public FP CastTime;
        public FP Duration;
        public FP HitDelay;
        public bool IsHited;
    }
}
