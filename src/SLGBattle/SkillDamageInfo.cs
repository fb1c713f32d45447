namespace SLGBattle
{
    using TrueSync;

    /// <summary>
    /// Running totals for one actor over a battle: damage dealt (all and by skills), damage of the
    /// skill now being cast, damage taken (all and magic), healing and shields given.
    /// </summary>
    public class SkillDamageInfo
    {
        public FP TotalDamage;
        public FP TotalSkillDamage;
        public FP CurSkillDamage;
        public FP TotalBeHurt;
        public FP TotalMagicBeHurt;
        public FP TotalHeal;
        public FP TotalHealShield;
    }
}
