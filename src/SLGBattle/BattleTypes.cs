/*
 * Holds the battle's shared value types: actor state and kind enums, hurt-tip kinds, callback
 * delegates, and small FP structs for buffs, shields, damage-over-time and cooldowns.
 */
using TrueSync;

namespace SLGBattle
{
    /// <summary>
    /// Values differ from SLGGame.ESLGActorState, which inserts BIRTH and SKILL (ATTACK is 1 here,
    /// 2 there), so an integer cast between the two changes the name.
    /// </summary>
    public enum BattleActorState
    {
        NONE = 0,
        ATTACK,
        MOVE,
        RUN,
        IDLE,
        CONTROL,
        DYING,
        DEATH,
    }

    public enum BattleActorType
    {
        NONE = 0,
        NORMAL,
        HERO,
        BUILDING,
        APPARATUS,
        TOWER,
    }

    public delegate void BattleReportProcessHandler(bool _succeed);

    public struct BuffInfo
    {
        public FP StartTime;
        public FP DurationTime;
    }

    public enum CommandType
    {
        SKILL = 0,
        MOVE,
    }

    public delegate void CreateActorViewCallback(uint _actorInstanceId, bool _succeed);

    public struct DotParameter
    {
        public FP ParameterVale;
        public EWCGDmgType DmgType;
        public EWCGEffectType EffectType;
    }

    public enum EWCGSpecialHurtTipType
    {
        None = 0,
        Skill,
        CRIT,
        DODGE,
        BECrit,
        BEDODGE,
        HEAL,
        ADDANGER,
        REDUCEANGER,
        IMMUNE,
    }

    public struct ShieldInfo
    {
        public int BuffID;
        public FP ShieldVale;
    }

    public struct SkillCooldown
    {
        public int SkillId;
        public FP CoolDownTime;
    }
}
