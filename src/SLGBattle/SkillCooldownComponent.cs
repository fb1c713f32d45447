namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Skills of an actor still cooling down, with the time each becomes ready.
    /// </summary>
    [Logic]
    public class SkillCooldownComponent : IComponent
    {
        public List<SkillCooldown> CooldownData;
    }
}
