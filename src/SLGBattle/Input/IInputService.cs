/*
 * Defines battle input as four events, each paired with an On method that takes the same
 * arguments, plus write-only Pause and Skip flags.
 */
namespace SLGBattle.Input
{
    public delegate void AutoFightChgHandler(bool _isAutoFight);

    public delegate void CastHeroSkillHandler(uint _actorInstanceId);

    public delegate void CastPlaySkillHandler(Comp _comp, PlayerSkillInfo _skillInfo);

    /// <summary>
    /// The time scale travels as float here, while IBattleTimeService.timeScale is FP, so passing
    /// it on needs a conversion.
    /// </summary>
    public delegate void TimeScaleChangeHandler(float _timeScale);

    public interface IInputService
    {
        event CastHeroSkillHandler CastHeroSkillEvent;
        void OnCastHeroSkill(uint _actorInstanceId);

        event CastPlaySkillHandler CastPlaySkillEvent;
        void OnCastPlaySkill(Comp _comp, PlayerSkillInfo _skillInfo);

        event TimeScaleChangeHandler TimeScaleChangeEvent;
        void OnTimeScaleChange(float _timeScale);

        event AutoFightChgHandler AutoFightChgEvent;
        void OnAutoFightChg(bool _isAutoFight);

        bool Pause
        {
            set;
        }

        bool Skip
        {
            set;
        }
    }
}
