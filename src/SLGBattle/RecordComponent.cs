namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// One recorded command: the entity it was on, its component index and the component.
    /// </summary>
    [Meta, Event(false)]
    public class RecordComponent : IComponent
    {
        public LogicEntity CommandEntity;
        public int CommandComponentIndex;
        public IComponent CommandComponent;
    }
}
