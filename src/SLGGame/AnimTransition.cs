/*
 * Builds a timer-based transition whose source is an animation state and whose target is the given
 * follow-on state.
 */
using fsm;

namespace SLGGame
{
    public class AnimTransition : TimerTransition
    {
        public AnimTransition(AnimState _animState, State _targetState) : base()
        {
            this.source = _animState;
            this.target = _targetState;
        }

        private bool OnCheck()
        {
            return true;
        }
    }
}
