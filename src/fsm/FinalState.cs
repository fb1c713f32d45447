/*
 * A State that adds an empty OnFinished handler to its own enter event.
 */
using System;

namespace fsm
{
  [Serializable]
  public class FinalState : State
  {
    public FinalState(string _name, State _parent = null)
      : base(_name, _parent)
    {
      this.onEnter += new Action<State, State>(this.OnFinished);
    }

    private void OnFinished(State _from, State _to)
    {
    }
  }
}
