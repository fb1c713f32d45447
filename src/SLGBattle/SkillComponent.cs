namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas.CodeGeneration.Attributes;
    using Entitas;
    using TrueSync;

    /// <summary>
    /// One cast of a skill: its level data, timing, caster and target, bullet and facing.
    /// </summary>
    [Logic, Event(false, EventType.Added, 0)]
    public class SkillComponent : IComponent
    {
        public SkillLevelData SkillLevelRef;
        public FP CastTime;
        public FP Duration;
        public FP HitDelay;
        public bool IsHited;
        [EntityIndex]
        public uint OwerInstanceId;
        public uint TargetInstanceId;
        public int BulletId;
        public EWCGSpecialHurtTipType HurtTipType;
        public bool IsCastSkill;
        public TSVector Towards;
    }
}
