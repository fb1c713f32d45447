using System;
using System.Collections.Generic;

namespace fsm
{
    /// <summary>
    /// One state of a Machine. A state built with a parent joins that parent's machine; the machine
    /// itself is the root state. Each tick the machine asks its current state to check its
    /// transitions; the first one whose check passes moves the machine to its target.
    /// </summary>
    [Serializable]
    public partial class State
    {
        public string name;
        public State parent;
        public long stateId;
        public List<Transition> transitionList = new List<Transition>();
        public List<State> childList = new List<State>();

        /// <summary>Both events get (the state left, the state entered).</summary>
        public event Action<State, State> onEnter;
        public event Action<State, State> onExit;

        protected Machine _machine;

        public Machine machine
        {
            get { return _machine; }
        }

        public State(string _name, State _parent = null)
        {
            name = _name;
            parent = _parent;
            if (_parent != null)
            {
                _machine = _parent as Machine ?? _parent.machine;
                _parent.childList.Add(this);
            }
        }

        /// <summary>Starts the first transition whose check passes; later ones wait for the next tick.</summary>
        public virtual void CheckConditions()
        {
            for (int i = 0; i < transitionList.Count; i++)
            {
                var transition = transitionList[i];
                if (transition.onCheck != null && transition.onCheck())
                {
                    machine.BeginTransition(transition);
                    return;
                }
            }
        }

        internal void Enter(State _from)
        {
            if (onEnter != null)
                onEnter(_from, this);
        }

        internal void Exit(State _to)
        {
            if (onExit != null)
                onExit(this, _to);
        }

        public virtual void discard()
        {
            onEnter = null;
            onExit = null;
            for (int i = 0; i < childList.Count; i++)
                childList[i].discard();
            childList.Clear();
            transitionList.Clear();
            parent = null;
            _machine = null;
        }
    }
}
