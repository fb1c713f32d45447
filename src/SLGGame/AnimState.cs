/*
 * Binds one animation of an actor model to a state of a state machine, keyed by a pair of action
 * type and facing direction. The constructor registers that animation with the model and hooks
 * Play to the state's enter event. CheckConditions asks the machine's checkCurState delegate for
 * the next state and switches to it by calling ExitStates and then EnterStates. Play hands the
 * model the previous state's direction, so the model knows where the change came from.
 */
using UnityEngine;
using GarvaFen;
namespace SLGGame
{
    public partial class AnimState : fsm.State
    {
        private WCGActorModel model;
        private EWCGActorState animType;
        public EWCGActorState AnimType
        {
            get
            {
                return animType;
            }
        }

        private EWCGAnimDirection animDirection;
        public EWCGAnimDirection AnimDirection
        {
            get
            {
                return animDirection;
            }
        }

        public AnimState(EWCGActorState _type,EWCGAnimDirection _direction,WCGActorModel _model , fsm.State _parent = null,bool _isLoop = true) : base(string.Empty, _parent)
        {
            // Merging type and direction gives each (type, direction) pair its own id, which is
            // also the key passed to initAnim and playAnim.
            stateId = ALCommon.mergeInt((int)_type, (int)_direction);
            animType = _type;
            animDirection = _direction;
            model = _model;

            model.initAnim(stateId, animType, animDirection,_isLoop);

            // Play therefore runs on every entry into this state.
            base.onEnter += Play;
        }

        public override void CheckConditions()
        {
            if(machine.checkCurState == null)
            {
                base.CheckConditions();
            }
            else
            {
                var _newState = machine.checkCurState(this) as AnimState;

                bool _force = false;
                if (machine.forceDealAni != null)
                {
                    _force = machine.forceDealAni();
                }

                // Staying in the same state is skipped unless forceDealAni returns true, in which
                // case this state exits and re-enters itself so its animation restarts.
                if (_newState == null || ( !_force && _newState == this))
                {
                    return;
                }

                // Exit runs before enter so the outgoing state is left before the new one's Play
                // fires.
                machine.ExitStates(_newState, this);
                machine.EnterStates(_newState, this);
            }
        }

        public void Play(fsm.State _toExit, fsm.State _toEnter)
        {
            if (model == null)
            {
                return;
            }

            if (_toExit is AnimState)
            {
                // When coming from another AnimState, its direction is passed as the starting
                // direction; otherwise NONE is sent.
                model.playAnim(stateId, animType, ((AnimState)_toExit).animDirection, animDirection);
            }
            else
            {
                model.playAnim(stateId, animType, EWCGAnimDirection.NONE, animDirection);
            }
        }

        public override void discard()
        {
            // Clearing the model makes any later Play return at once.
            model = null;
            base.discard();
        }
    }
}
