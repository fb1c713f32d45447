using TrueSync;

namespace SLGBattle
{
    /// <summary>
    /// Values run from NONE = 0 to DEATH = 7, and DYING (6) comes just before DEATH.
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

    /// <summary>
    /// Only one step after None is defined here.
    /// </summary>
    public enum BattleProces
    {
        None = 0,
        ActorLoadingCompleted,
    }

    public delegate void BattleReportProcessHandler(bool _succeed);

    public enum BattleState
    {
        None = 0,
        Loading,
        Doing,
        Stopping,
        Over,
    }

    /// <summary>
    /// Both times are TrueSync FP fixed-point values rather than float, so arithmetic on them gives
    /// the same result on every device.
    /// </summary>
    public struct BuffInfo
    {
        public FP StartTime;
        public FP DurationTime;
    }

    /// <summary>
    /// SKILL is 0, so a zero-initialised value reads as SKILL rather than as no command.
    /// </summary>
    public enum CommandType
    {
        SKILL = 0,
        MOVE,
    }

    /// <summary>
    /// Attacker is 0 and is therefore the default value of a Comp.
    /// </summary>
    public enum Comp
    {
        Attacker = 0,
        Defender,
    }

    /// <summary>
    /// SLGBattle.View declares a delegate of the same name that takes an ActorViewObj, so the
    /// namespace decides which one a reference binds to.
    /// </summary>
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

    public enum HeroSkillState
    {
        None = 0,
        HeroSkillStart,
        HeroSkillOver,
    }

    public enum PlayerSkillState
    {
        None = 0,
        PlayerSkillStart,
        PlayerSkillOver,
    }

    public enum PrepareState
    {
        Battle = 0,
        Wait,
        Prepare,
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
