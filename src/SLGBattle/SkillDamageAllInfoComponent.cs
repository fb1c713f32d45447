namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// Damage, heal and shield totals per actor instance id for the whole battle.
    /// </summary>
    [Logic, Unique]
    public class SkillDamageAllInfoComponent : IComponent
    {
        public Dictionary<uint, SkillDamageInfo> DicSkillDamageAllInfo;
    }
}
