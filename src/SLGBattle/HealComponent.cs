namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// One heal event: how much, from which skill, who healed whom. Listeners show it.
    /// </summary>
    [Logic, Event(false, EventType.Added, 0)]
    public class HealComponent : IComponent
    {
        public FP HealValue;
        public int SkillID;
        public uint AttackInstanceId;
        public uint InjuredInstanceId;
        public EWCGSpecialHurtTipType HurtTipType;
        public bool IsCastSkill;
    }
}
