/*
 * Holds one current state and at most one pending transition, and changes state only inside Tick,
 * so a transition lasts at least until the Tick after BeginTransition. BeginTransition stores the
 * transition and runs its onStart at once. Tick then polls onTransition; when it reports done,
 * EndTransition runs onEnd, exits the old state and enters the target. Stop, Restart and discard
 * all unwind in one order: they end a pending transition before exiting the current state.
 */
using System;

namespace fsm
{
    /// <summary>
    /// The root state that runs the others. Start enters initState; every Tick either finishes a
    /// running transition (once its onTransition reports done) or lets the current state check its
    /// transitions. checkCurState, when set, lets the owner pick the state itself (animation
    /// states use it), and forceDealAni lets it re-enter the same state.
    /// </summary>
    [Serializable]
    public class Machine : State
    {
        public State initState;
        public Func<State, State> checkCurState;
        public Func<bool> forceDealAni;

        State _curState;
        Transition _curTransition;
        bool _isRunning;

        public State curState
        {
            get { return _curState; }
        }

        public bool isRunning
        {
            get { return _isRunning; }
        }

        public Machine() : base("machine", null)
        {
            _machine = this;
        }

        public void Start()
        {
            if (_isRunning || initState == null)
                return;
            _isRunning = true;
            EnterStates(initState, null);
        }

        public void Stop()
        {
            if (!_isRunning)
                return;
            // A pending transition gets its onEnd here, but its target is never entered. The
            // current state then exits with null as the state to enter.
            if (_curTransition != null && _curTransition.onEnd != null)
                _curTransition.onEnd();
            _curTransition = null;
            if (_curState != null)
                ExitStates(null, _curState);
            _curState = null;
            _isRunning = false;
        }

        public void Restart()
        {
            Stop();
            Start();
        }

        public void Tick()
        {
            if (!_isRunning)
                return;
            if (_curTransition != null)
            {
                if (_curTransition.onTransition == null || _curTransition.onTransition())
                    EndTransition();
                // Returning here means the newly entered state first checks its conditions on the
                // following Tick, not in the Tick that finished the transition.
                return;
            }
            if (_curState != null)
                _curState.CheckConditions();
        }

        internal void BeginTransition(Transition _transition)
        {
            _curTransition = _transition;
            if (_transition.onStart != null)
                _transition.onStart();
        }

        void EndTransition()
        {
            var transition = _curTransition;
            // The field is cleared before any callback runs. A transition begun from onEnd, Exit
            // or Enter is therefore kept rather than wiped.
            _curTransition = null;
            if (transition.onEnd != null)
                transition.onEnd();
            var from = _curState;
            ExitStates(transition.target, from);
            EnterStates(transition.target, from);
        }

        public void ExitStates(State _toEnter, State _toExit)
        {
            if (_toExit != null)
                _toExit.Exit(_toEnter);
        }

        public void EnterStates(State _toEnter, State _toExit)
        {
            // The state is set before Enter runs, so Enter already sees the new curState.
            _curState = _toEnter;
            if (_toEnter != null)
                _toEnter.Enter(_toExit);
        }

        public override void discard()
        {
            Stop();
            initState = null;
            checkCurState = null;
            forceDealAni = null;
            base.discard();
        }
    }
}
