namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Shields on one hero, newest first; damage is taken from them before HP.
    /// </summary>
    [Logic, Event(false, EventType.Added, 0)]
    public class ShieldManageComponent : IComponent
    {
        [PrimaryEntityIndex]
        public uint HeroInstanceId;
        public List<ShieldInfo> ShieldInfoList;
    }
}
