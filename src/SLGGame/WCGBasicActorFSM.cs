/*
 * Drives a 2D actor's animation through an FSMBase state machine, creating one idle state plus
 * eight-direction move, attack and death states for the model. Callers set the animation kind and
 * the direction, and the state machine calls getCurAniState to pick the AnimState, reading the
 * arrays at the direction's enum value minus one. checkForceDealAni is hooked in as a one-shot
 * flag that setForceDealAni raises. _onDiscard discards and clears every state built in InitState.
 */
using UnityEngine;
using fsm;

namespace SLGGame
{
    public class WCGBasicActorFSM : FSMBase
    {
        //action
        private Actor2DAnimState _m_actor2DAnimState;
        private bool inMove = false;
        private bool inAttack = false;
        private WCGActorModel model;
        private AnimState idleStateList;
        /// <summary>
        /// Each direction array is indexed by (int)direction - 1, so slot i holds the direction
        /// whose enum value is i + 1.
        /// </summary>
        private AnimState[] moveStateList;
        private AnimState[] attackStateList;
        private AnimState[] deathStateList;
        private AnimState curAnimstage;

        //diretion
        public EWCGAnimDirection direction;
        public bool flip = false;
        public WCGBasicActorFSM(WCGActorModel _model, EWCGAnimDirection _default = EWCGAnimDirection.DOWN)
        {
            moveStateList = new AnimState[8];
            attackStateList = new AnimState[8];
            deathStateList = new AnimState[8];
            this.direction = EWCGAnimDirection.DOWN;
            this.model = _model;
            // This overwrites the DOWN set above, so the final direction is always the argument.
            this.direction = _default;
            // InitState and the hook assignments below read this.stateMachine, so they come after
            // Init.
            this.Init();
            this.InitState();
            this.stateMachine.checkCurState = this.getCurAniState;
            this.stateMachine.forceDealAni = this.checkForceDealAni;
            _m_bIsForceDoAni = false;
        }

        private void InitState()
        {
            // A single idle state serves every facing and uses direction NONE; the last argument
            // is true for idle and move and false for death and attack.
            this.idleStateList = new AnimState(EWCGActorState.IDLE, EWCGAnimDirection.NONE, this.model, this.stateMachine, true);
            for (int d = 0; d < deathStateList.Length; d++)
            {
                // Index d becomes direction d + 1, so d = 0 gives enum value 1, matching the - 1
                // lookup in getCurAniState.
                deathStateList[d] = new AnimState(EWCGActorState.DEATH, (EWCGAnimDirection)(d + 1), this.model, this.stateMachine, false);
            }
            for (int d = 0; d < moveStateList.Length; d++)
            {
                moveStateList[d] = new AnimState(EWCGActorState.MOVE, (EWCGAnimDirection)(d + 1), this.model, this.stateMachine, true);
            }

            for (int d = 0; d < attackStateList.Length; d++)
            {
                attackStateList[d] = new AnimState(EWCGActorState.ATTACK, (EWCGAnimDirection)(d + 1), this.model, this.stateMachine, false);
            }
        }

        protected override void _onDiscard()
        {
            // Each state is discarded before its reference is dropped.
            this.idleStateList.discard();
            this.idleStateList = null;
            for (int i = 0; i < deathStateList.Length; i++)
            {
                deathStateList[i].discard();
                deathStateList[i] = null;
            }
            for (int i = 0; i < moveStateList.Length; i++)
            {
                moveStateList[i].discard();
                moveStateList[i] = null;
            }
            for (int i = 0; i < attackStateList.Length; i++)
            {
                attackStateList[i].discard();
                attackStateList[i] = null;
            }
        }

        public AnimState getCurAniState(fsm.State _curState)
        {
            // For move, attack and death the direction's value must be 1 to 8; for example, value
            // 3 reads index 2.
            switch (_m_actor2DAnimState)
            {
                case Actor2DAnimState.move:
                    {
                        curAnimstage = moveStateList[(int)direction - 1];
                        break;
                    }
                case Actor2DAnimState.attack:
                    {
                        curAnimstage = attackStateList[(int)direction - 1];
                        break;
                    }
                case Actor2DAnimState.death:
                    {
                        curAnimstage = deathStateList[(int)direction - 1];
                        break;
                    }
                case Actor2DAnimState.Idle:
                    {
                        curAnimstage = idleStateList;
                        break;
                    }
                // Idle and any unlisted kind use the single idle state, whatever the direction.
                default:
                    {
                        curAnimstage = idleStateList;
                        break;
                    }
            }
            // The choice is also kept in curAnimstage.
            return curAnimstage;
        }

        public void Set2DAnimState(Actor2DAnimState _actor2DAnimState)
        {
            // Only records the kind; getCurAniState reads it on the state machine's next call.
            this._m_actor2DAnimState = _actor2DAnimState;
        }

        public bool CheckDirection(EWCGAnimDirection _direction)
        {
            return direction == _direction;
        }

        public void SetMove(bool _move)
        {
            this.inMove = _move;
        }

        public void SetAttack(bool _attack)
        {
            this.inAttack = _attack;
        }

        public void setFlip(bool _flip)
        {
            this.flip = _flip;
            // Also applies the flip to the model, passing false as the second argument.
            this.model.setFlip(_flip, false);
        }

        public void setDirection(EWCGAnimDirection _direction)
        {
            this.direction = _direction;
        }

        /// <summary>
        /// One-shot flag: setForceDealAni sets it and checkForceDealAni consumes it.
        /// </summary>
        private bool _m_bIsForceDoAni;
        public void setForceDealAni()
        {
            _m_bIsForceDoAni = true;
        }
        public bool checkForceDealAni()
        {
            // Returns true once per setForceDealAni call and then resets, so the next check
            // returns false until the flag is set again.
            if (_m_bIsForceDoAni)
            {
                _m_bIsForceDoAni = false;
                return true;
            }
            return false;
        }
    }
}
