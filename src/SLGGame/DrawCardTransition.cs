/*
 * Transition that passes once each time its trigger flag is set, or whenever an optional predicate
 * given through when() returns true.
 */
using System;
using fsm;

namespace SLGGame
{
    public class DrawCardTransition : Transition
    {
        public bool trigger;

        private Func<bool> onDoCheck;

        public DrawCardTransition()
        {
            // Hooks the base transition's check to OnCheck, which consumes the flag.
            onCheck = OnCheck;
        }

        public DrawCardTransition when(Func<bool> _onCheck = null)
        {
            // Replaces any earlier predicate, and null removes it. Returns this so calls can be
            // chained.
            onDoCheck = _onCheck;

            return this;
        }

        private bool OnCheck()
        {
            if (trigger)
            {
                // Clears the flag so that one trigger fires the transition only once.
                trigger = false;
                return true;
            }

            return null != onDoCheck && onDoCheck();
        }
    }
}
