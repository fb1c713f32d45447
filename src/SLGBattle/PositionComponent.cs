namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Logical position: value on the ground plane, PosV3 in 3D, and OldValue, the previous plane position.
    /// </summary>
    [Logic, Event(false, EventType.Added, 0)]
    public class PositionComponent : IComponent
    {
        public TSVector2 value;
        public TSVector PosV3;
        public TSVector2 OldValue;
    }
}
