namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Damage- and heal-over-time effects running on one hero, newest first.
    /// </summary>
    [Logic]
    public class DotManageComponent : IComponent
    {
        [PrimaryEntityIndex]
        public uint HeroInstanceId;
        public List<DotInfo> DotInfoList;
    }
}
