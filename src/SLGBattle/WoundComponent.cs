namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// One damage event: how much, from which skill and effect, who hit whom, and the damage kind.
    /// </summary>
    [Logic, Event(false, EventType.Added, 0)]
    public class WoundComponent : IComponent
    {
        public FP DamageValue;
        public int SkillID;
        public SLGGame.RefData.Effect EffectData;
        public uint AttackInstanceId;
        public uint InjuredInstanceId;
        public int AttackInRefID;
        public EWCGSpecialHurtTipType HurtTipType;
        public EWCGDmgType DmgType;
    }
}
