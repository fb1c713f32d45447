/*
 * Links a source and a target State through hook delegates. By default onCheck returns false and
 * onTransition returns true. machine comes from the source, and is null when there is no source.
 */
using System;

namespace fsm
{
    [Serializable]
    public class Transition
    {
        public State source;
        public State target;
        public Func<bool> onCheck = () => false;
        public Func<bool> onTransition = () => true;
        public Action onStart;
        public Action onEnd;

        public Machine machine
        {
            get
            {
                if (this.source != null)
                    return this.source.machine;
                return null;
            }
        }
    }
}
