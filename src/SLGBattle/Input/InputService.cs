/*
 * Relays battle input to subscribers through four events, and keeps the pause and skip flags on
 * the meta context of the Contexts passed to its constructor.
 */
namespace SLGBattle.Input
{
    public class InputService : IInputService
    {
        /// <summary>
        /// Pause and Skip read and write this instance's meta context directly, so any other code
        /// holding the same Contexts sees the same flags.
        /// </summary>
        readonly Contexts _m_contexts;

        public InputService(Contexts _contexts)
        {
            _m_contexts = _contexts;
        }

        public event AutoFightChgHandler AutoFightChgEvent;

        public void OnAutoFightChg(bool _isAutoFight)
        {
            // Raising an event with no subscribers would throw, so each On method checks for null
            // first.
            if (AutoFightChgEvent != null)
            {
                AutoFightChgEvent(_isAutoFight);
            }
        }

        public event CastHeroSkillHandler CastHeroSkillEvent;

        public void OnCastHeroSkill(uint _actorInstanceId)
        {
            if (CastHeroSkillEvent != null)
            {
                CastHeroSkillEvent(_actorInstanceId);
            }
        }

        public event CastPlaySkillHandler CastPlaySkillEvent;

        public void OnCastPlaySkill(Comp _comp, PlayerSkillInfo _skillInfo)
        {
            if (CastPlaySkillEvent != null)
            {
                CastPlaySkillEvent(_comp, _skillInfo);
            }
        }

        public event TimeScaleChangeHandler TimeScaleChangeEvent;

        public void OnTimeScaleChange(float _timeScale)
        {
            if (TimeScaleChangeEvent != null)
            {
                TimeScaleChangeEvent(_timeScale);
            }
        }

        /// <summary>
        /// There is no backing field here; the value lives only in the meta context's isPause flag.
        /// </summary>
        public bool Pause
        {
            get { return _m_contexts.meta.isPause; }
            set { _m_contexts.meta.isPause = value; }
        }

        public bool Skip
        {
            get { return _m_contexts.meta.isSkip; }
            set { _m_contexts.meta.isSkip = value; }
        }
    }

}
